namespace GeneticAlgorithmSimulation
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.formManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.btnGeneticAlgorithm = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.menuGeneticAlgorithmMA = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.txtStatus = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.splitPanelTSP = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.lstRoutes = new System.Windows.Forms.ListView();
            this.txtReplacementRate = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBuddingRate = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnTSP = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtMutationRate = new System.Windows.Forms.TextBox();
            this.btnSimulation = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtPopulationSize = new System.Windows.Forms.TextBox();
            this.btnBasics = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnNext = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSolve = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.wbContent = new System.Windows.Forms.WebBrowser();
            this.kryptonContextMenuItems1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.timerMapUpdate = new System.Timers.Timer();
            this.timerRouteList = new System.Timers.Timer();
            this.menuBasics = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.menuSimulations = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.btnOptimumFunction = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.fpDrawing = new DeliveryRoutePlanApplication.UserControls.FastPanel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelTSP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelTSP.Panel1)).BeginInit();
            this.splitPanelTSP.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelTSP.Panel2)).BeginInit();
            this.splitPanelTSP.Panel2.SuspendLayout();
            this.splitPanelTSP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timerMapUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timerRouteList)).BeginInit();
            this.SuspendLayout();
            // 
            // formManager
            // 
            this.formManager.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.Office2010Black;
            // 
            // btnGeneticAlgorithm
            // 
            this.btnGeneticAlgorithm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGeneticAlgorithm.KryptonContextMenu = this.menuGeneticAlgorithmMA;
            this.btnGeneticAlgorithm.Location = new System.Drawing.Point(12, 319);
            this.btnGeneticAlgorithm.Name = "btnGeneticAlgorithm";
            this.btnGeneticAlgorithm.Size = new System.Drawing.Size(149, 50);
            this.btnGeneticAlgorithm.TabIndex = 0;
            this.btnGeneticAlgorithm.Values.Image = global::GeneticAlgorithmSimulation.Properties.Resources.DNA_helix_icon;
            this.btnGeneticAlgorithm.Values.Text = "Genetik Algoritma";
            this.btnGeneticAlgorithm.Click += new System.EventHandler(this.btnGeneticAlgorithm_Click);
            // 
            // menuGeneticAlgorithmMA
            // 
            this.menuGeneticAlgorithmMA.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.txtStatus);
            this.kryptonPanel1.Controls.Add(this.splitPanelTSP);
            this.kryptonPanel1.Controls.Add(this.txtReplacementRate);
            this.kryptonPanel1.Controls.Add(this.label5);
            this.kryptonPanel1.Controls.Add(this.label1);
            this.kryptonPanel1.Controls.Add(this.txtBuddingRate);
            this.kryptonPanel1.Controls.Add(this.label4);
            this.kryptonPanel1.Controls.Add(this.btnOptimumFunction);
            this.kryptonPanel1.Controls.Add(this.btnTSP);
            this.kryptonPanel1.Controls.Add(this.txtMutationRate);
            this.kryptonPanel1.Controls.Add(this.btnSimulation);
            this.kryptonPanel1.Controls.Add(this.txtPopulationSize);
            this.kryptonPanel1.Controls.Add(this.btnBasics);
            this.kryptonPanel1.Controls.Add(this.btnNext);
            this.kryptonPanel1.Controls.Add(this.label2);
            this.kryptonPanel1.Controls.Add(this.btnSolve);
            this.kryptonPanel1.Controls.Add(this.btnGeneticAlgorithm);
            this.kryptonPanel1.Controls.Add(this.wbContent);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(915, 374);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // txtStatus
            // 
            this.txtStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtStatus.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.txtStatus.Location = new System.Drawing.Point(3, 242);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(95, 22);
            this.txtStatus.TabIndex = 48;
            this.txtStatus.Values.Text = "Durum: Hazır.";
            // 
            // splitPanelTSP
            // 
            this.splitPanelTSP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitPanelTSP.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitPanelTSP.Location = new System.Drawing.Point(12, 10);
            this.splitPanelTSP.Name = "splitPanelTSP";
            this.splitPanelTSP.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitPanelTSP.Panel1
            // 
            this.splitPanelTSP.Panel1.Controls.Add(this.fpDrawing);
            // 
            // splitPanelTSP.Panel2
            // 
            this.splitPanelTSP.Panel2.Controls.Add(this.lstRoutes);
            this.splitPanelTSP.Size = new System.Drawing.Size(891, 226);
            this.splitPanelTSP.SplitterDistance = 187;
            this.splitPanelTSP.TabIndex = 47;
            // 
            // lstRoutes
            // 
            this.lstRoutes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstRoutes.Location = new System.Drawing.Point(0, 0);
            this.lstRoutes.Name = "lstRoutes";
            this.lstRoutes.Size = new System.Drawing.Size(891, 34);
            this.lstRoutes.TabIndex = 50;
            this.lstRoutes.UseCompatibleStateImageBehavior = false;
            this.lstRoutes.View = System.Windows.Forms.View.Details;
            // 
            // txtReplacementRate
            // 
            this.txtReplacementRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtReplacementRate.Location = new System.Drawing.Point(230, 296);
            this.txtReplacementRate.Name = "txtReplacementRate";
            this.txtReplacementRate.Size = new System.Drawing.Size(86, 20);
            this.txtReplacementRate.TabIndex = 46;
            this.txtReplacementRate.Text = "0,95";
            this.txtReplacementRate.TextChanged += new System.EventHandler(this.txtReplacementRate_TextChanged);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label5.Location = new System.Drawing.Point(167, 297);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 16);
            this.label5.TabIndex = 41;
            this.label5.Text = "Yenileme: ";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label1.Location = new System.Drawing.Point(12, 269);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 16);
            this.label1.TabIndex = 37;
            this.label1.Text = "Popülasyon";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBuddingRate
            // 
            this.txtBuddingRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtBuddingRate.Location = new System.Drawing.Point(230, 268);
            this.txtBuddingRate.Name = "txtBuddingRate";
            this.txtBuddingRate.Size = new System.Drawing.Size(86, 20);
            this.txtBuddingRate.TabIndex = 45;
            this.txtBuddingRate.Text = "0,5";
            this.txtBuddingRate.TextChanged += new System.EventHandler(this.txtBuddingRate_TextChanged);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label4.Location = new System.Drawing.Point(167, 269);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 16);
            this.label4.TabIndex = 40;
            this.label4.Text = "Dağılım";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnTSP
            // 
            this.btnTSP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTSP.Location = new System.Drawing.Point(477, 319);
            this.btnTSP.Name = "btnTSP";
            this.btnTSP.Size = new System.Drawing.Size(186, 50);
            this.btnTSP.TabIndex = 0;
            this.btnTSP.Values.Image = global::GeneticAlgorithmSimulation.Properties.Resources.DNA_helix_icon;
            this.btnTSP.Values.Text = "Gezgin Satıcı Problemi";
            this.btnTSP.Click += new System.EventHandler(this.btnTSP_Click);
            // 
            // txtMutationRate
            // 
            this.txtMutationRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMutationRate.Location = new System.Drawing.Point(82, 296);
            this.txtMutationRate.Name = "txtMutationRate";
            this.txtMutationRate.Size = new System.Drawing.Size(79, 20);
            this.txtMutationRate.TabIndex = 43;
            this.txtMutationRate.Text = "0,1";
            this.txtMutationRate.TextChanged += new System.EventHandler(this.txtMutationRate_TextChanged);
            // 
            // btnSimulation
            // 
            this.btnSimulation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSimulation.Location = new System.Drawing.Point(322, 319);
            this.btnSimulation.Name = "btnSimulation";
            this.btnSimulation.Size = new System.Drawing.Size(149, 50);
            this.btnSimulation.TabIndex = 0;
            this.btnSimulation.Values.Image = global::GeneticAlgorithmSimulation.Properties.Resources.DNA_helix_icon;
            this.btnSimulation.Values.Text = "Simülasyon";
            this.btnSimulation.Click += new System.EventHandler(this.btnSimulation_Click);
            // 
            // txtPopulationSize
            // 
            this.txtPopulationSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPopulationSize.Location = new System.Drawing.Point(82, 268);
            this.txtPopulationSize.Name = "txtPopulationSize";
            this.txtPopulationSize.Size = new System.Drawing.Size(79, 20);
            this.txtPopulationSize.TabIndex = 42;
            this.txtPopulationSize.Text = "100";
            this.txtPopulationSize.TextChanged += new System.EventHandler(this.txtPopulationSize_TextChanged);
            // 
            // btnBasics
            // 
            this.btnBasics.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBasics.Location = new System.Drawing.Point(167, 319);
            this.btnBasics.Name = "btnBasics";
            this.btnBasics.Size = new System.Drawing.Size(149, 50);
            this.btnBasics.TabIndex = 0;
            this.btnBasics.Values.Image = global::GeneticAlgorithmSimulation.Properties.Resources.DNA_helix_icon;
            this.btnBasics.Values.Text = "Temel Kavramlar";
            this.btnBasics.Click += new System.EventHandler(this.btnBasics_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Location = new System.Drawing.Point(599, 272);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(149, 41);
            this.btnNext.TabIndex = 0;
            this.btnNext.Values.Image = global::GeneticAlgorithmSimulation.Properties.Resources.DNA_helix_icon;
            this.btnNext.Values.Text = "Sonraki Adım";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label2.Location = new System.Drawing.Point(12, 297);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 16);
            this.label2.TabIndex = 38;
            this.label2.Text = "Mutasyon";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSolve
            // 
            this.btnSolve.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSolve.Location = new System.Drawing.Point(754, 272);
            this.btnSolve.Name = "btnSolve";
            this.btnSolve.Size = new System.Drawing.Size(149, 41);
            this.btnSolve.TabIndex = 0;
            this.btnSolve.Values.Image = global::GeneticAlgorithmSimulation.Properties.Resources.DNA_helix_icon;
            this.btnSolve.Values.Text = "Çöz";
            this.btnSolve.Click += new System.EventHandler(this.btnSolve_Click);
            // 
            // wbContent
            // 
            this.wbContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wbContent.IsWebBrowserContextMenuEnabled = false;
            this.wbContent.Location = new System.Drawing.Point(12, 10);
            this.wbContent.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbContent.Name = "wbContent";
            this.wbContent.Size = new System.Drawing.Size(891, 303);
            this.wbContent.TabIndex = 1;
            this.wbContent.WebBrowserShortcutsEnabled = false;
            // 
            // timerMapUpdate
            // 
            this.timerMapUpdate.Enabled = true;
            this.timerMapUpdate.SynchronizingObject = this;
            this.timerMapUpdate.Elapsed += new System.Timers.ElapsedEventHandler(this.timerMapUpdate_Elapsed);
            // 
            // timerRouteList
            // 
            this.timerRouteList.Enabled = true;
            this.timerRouteList.Interval = 2000D;
            this.timerRouteList.SynchronizingObject = this;
            this.timerRouteList.Elapsed += new System.Timers.ElapsedEventHandler(this.timerRouteList_Elapsed);
            // 
            // menuBasics
            // 
            this.menuBasics.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            // 
            // menuSimulations
            // 
            this.menuSimulations.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            // 
            // btnOptimumFunction
            // 
            this.btnOptimumFunction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOptimumFunction.Location = new System.Drawing.Point(669, 319);
            this.btnOptimumFunction.Name = "btnOptimumFunction";
            this.btnOptimumFunction.Size = new System.Drawing.Size(234, 50);
            this.btnOptimumFunction.TabIndex = 0;
            this.btnOptimumFunction.Values.Image = global::GeneticAlgorithmSimulation.Properties.Resources.DNA_helix_icon;
            this.btnOptimumFunction.Values.Text = "Schaffer F6 Fonksiyon Optimumu";
            this.btnOptimumFunction.Click += new System.EventHandler(this.btnOptimumFunction_Click);
            // 
            // fpDrawing
            // 
            this.fpDrawing.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.fpDrawing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpDrawing.Location = new System.Drawing.Point(0, 0);
            this.fpDrawing.Name = "fpDrawing";
            this.fpDrawing.Size = new System.Drawing.Size(891, 187);
            this.fpDrawing.TabIndex = 48;
            this.fpDrawing.MouseLeave += new System.EventHandler(this.fpDrawing_MouseLeave);
            this.fpDrawing.Paint += new System.Windows.Forms.PaintEventHandler(this.fpDrawing_Paint);
            this.fpDrawing.MouseMove += new System.Windows.Forms.MouseEventHandler(this.fpDrawing_MouseMove);
            this.fpDrawing.MouseDown += new System.Windows.Forms.MouseEventHandler(this.fpDrawing_MouseDown);
            this.fpDrawing.MouseUp += new System.Windows.Forms.MouseEventHandler(this.fpDrawing_MouseUp);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 374);
            this.Controls.Add(this.kryptonPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.Text = "Genetik Algoritma";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelTSP.Panel1)).EndInit();
            this.splitPanelTSP.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelTSP.Panel2)).EndInit();
            this.splitPanelTSP.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelTSP)).EndInit();
            this.splitPanelTSP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timerMapUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timerRouteList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonManager formManager;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnGeneticAlgorithm;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private System.Windows.Forms.WebBrowser wbContent;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu menuGeneticAlgorithmMA;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnBasics;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSimulation;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnTSP;
        private System.Windows.Forms.TextBox txtReplacementRate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBuddingRate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtMutationRate;
        private System.Windows.Forms.TextBox txtPopulationSize;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnNext;
        private System.Windows.Forms.Label label2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSolve;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer splitPanelTSP;
        private DeliveryRoutePlanApplication.UserControls.FastPanel fpDrawing;
        private System.Windows.Forms.ListView lstRoutes;
        private System.Timers.Timer timerMapUpdate;
        private System.Timers.Timer timerRouteList;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu menuBasics;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu menuSimulations;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel txtStatus;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnOptimumFunction;
    }
}
