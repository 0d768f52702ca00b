/*
 * Runs a genetic-algorithm teaching shell with two modes: a browser mode that lists files from
 * three data folders in button menus, and a traveling-salesman mode that edits cities on a map and
 * evolves routes. HideTSP and ShowTSP switch modes by toggling control visibility. Every TSP
 * handler shares one TravelingSalesmanSolution in network: mouse events edit its cities, text
 * boxes set its parameters, Next runs one generation, and Solve runs SolveFull on a background
 * thread. Two timers repaint the map and rebuild the route list from that same object. Dragging a
 * city depends on MouseDown setting movingCity and on MouseUp or MouseLeave clearing it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;
using GeneticAlgorithmSimulation.Properties;
using System.Threading;
using System.Windows.Forms;
using GeneticAlgorithmForTravelingSalesmanProblem;

namespace GeneticAlgorithmSimulation
{
    public partial class frmMain : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Folder paths relative to the executable's folder. The leading backslash is needed
        /// because they are appended straight onto BasePath, which has no trailing separator, e.g.
        /// "C:\App" + "\Data\Temel Kavramlar".
        /// </summary>
        static string GeneralPath   = @"\Data\Genetik Algoritma";
        static string BasicsPath    = @"\Data\Temel Kavramlar";
        static string SimulationsPath= @"\Data\Simülasyonlar";

        /// <summary>
        /// Computed once, when the type is first used, from the running executable's location.
        /// </summary>
        static string BasePath = Path.GetDirectoryName(Application.ExecutablePath);

        /// <summary>
        /// Filled by PrepareMenuItems with one list per data folder. Each entry becomes one menu
        /// item whose Tag is the file's full path.
        /// </summary>
        List<FileInfo> m_GeneralFiles = new List<FileInfo>();
        List<FileInfo> m_BasicsFiles = new List<FileInfo>();
        List<FileInfo> m_SimulationFiles = new List<FileInfo>();
		/// <summary>
		/// InitializeComponent must run first because PrepareMenuItems adds items to the menus it
		/// creates. The designer sets each text box's Text before it attaches TextChanged, so those
		/// handlers do not fire here, before network exists. The network therefore keeps its own
		/// starting parameters until the user edits a box.
		/// </summary>
		public frmMain()
		{
			this.InitializeComponent();

            PrepareMenuItems();

            network = new TravelingSalesmanSolution();
            network.dNewEntities = 0;

            HideTSP();
		}

        /// <summary>
        /// Directory.GetFiles throws if any of the three folders is missing, which makes the form's
        /// constructor fail. The extension test is an exact, case-sensitive string match, so a file
        /// ending in ".HTM" is left out of the menus.
        /// </summary>
        void PrepareMenuItems()
        {
            var filesGeneral = Directory.GetFiles(BasePath + GeneralPath);
            var filesBasics = Directory.GetFiles(BasePath + BasicsPath);
            var filesSimulations = Directory.GetFiles(BasePath + SimulationsPath);

            foreach (var file in filesGeneral)
            {
                var ext = Path.GetExtension(file);
                if(ext == ".htm" || ext == ".html" || ext == ".exe" || ext == ".ppt" || ext == ".pps")
                {
                    var fileInfo = new FileInfo(file);
                    m_GeneralFiles.Add(fileInfo);
                }
            }

            foreach (var file in filesBasics)
            {
                var ext = Path.GetExtension(file);
                if (ext == ".htm" || ext == ".html" || ext == ".exe" || ext == ".ppt" || ext == ".pps")
                {
                    var fileInfo = new FileInfo(file);
                    m_BasicsFiles.Add(fileInfo);
                }
            }

            foreach (var file in filesSimulations)
            {
                var ext = Path.GetExtension(file);
                if (ext == ".htm" || ext == ".html" || ext == ".exe" || ext == ".ppt" || ext == ".pps")
                {
                    var fileInfo = new FileInfo(file);
                    m_SimulationFiles.Add(fileInfo);
                }
            }
            
            {
                // Builds one items group per menu. The displayed text has the extension removed
                // with Replace, e.g. "Giris.htm" becomes "Giris". Replace removes every occurrence
                // of that extension text in the name, not only the final one.
                KryptonContextMenuItems menuItemSet = new KryptonContextMenuItems();

                KryptonContextMenuItem menuItem;
                foreach (var file in m_GeneralFiles)
                {
                    menuItem = new KryptonContextMenuItem()
                    {
                        Tag = file.FullName,
                        Text = file.Name.Replace(Path.GetExtension(file.FullName), ""),
                        Image = Resources.DNA_helix_icon
                    };
                    menuItemSet.Items.Add(menuItem);
                    // All items in all three menus share one handler, which tells them apart by
                    // the path stored in Tag.
                    menuItem.Click += new EventHandler(item_Click);
                }

                menuGeneticAlgorithmMA.Items.Add(menuItemSet);
            }

            {
                KryptonContextMenuItems menuItemSet = new KryptonContextMenuItems();

                KryptonContextMenuItem menuItem;

                foreach (var file in m_BasicsFiles)
                {
                    menuItem = new KryptonContextMenuItem()
                    {
                        Tag = file.FullName,
                        Text = file.Name.Replace(Path.GetExtension(file.FullName), ""),
                        Image = Resources.DNA_helix_icon
                    };
                    menuItemSet.Items.Add(menuItem);
                    menuItem.Click += new EventHandler(item_Click);
                }

                menuBasics.Items.Add(menuItemSet);
            }

            {
                KryptonContextMenuItems menuItemSet = new KryptonContextMenuItems();

                KryptonContextMenuItem menuItem;

                foreach (var file in m_SimulationFiles)
                {
                    menuItem = new KryptonContextMenuItem()
                    {
                        Tag = file.FullName,
                        Text = file.Name.Replace(Path.GetExtension(file.FullName), ""),
                        Image = Resources.DNA_helix_icon
                    };
                    menuItemSet.Items.Add(menuItem);
                    menuItem.Click += new EventHandler(item_Click);
                }

                menuSimulations.Items.Add(menuItemSet);
            }

            
        }
        /// <summary>
        /// Dispatches on the extension of the path in Tag. For ".htm" or ".html", the file's path
        /// is loaded into the embedded browser. Every other listed type (.exe, .ppt, .pps) is
        /// passed to Process.Start so that Windows opens or runs it outside this form.
        /// </summary>
        void item_Click(object sender, EventArgs e)
        {
            KryptonContextMenuItem menuItem = (KryptonContextMenuItem)sender;
            var extension = Path.GetExtension(menuItem.Tag.ToString());
            if (extension == ".htm" || extension == ".html")
            {
                wbContent.Url = new System.Uri(menuItem.Tag.ToString());
            }
            else
            {
                System.Diagnostics.ProcessStartInfo info =
                    new System.Diagnostics.ProcessStartInfo(menuItem.Tag.ToString());
                System.Diagnostics.Process.Start(info);
            }
        }
        /// <summary>
        /// Returns to browser mode by hiding every TSP input, the map and list, and the Solve/Next
        /// buttons. It leaves the window title and any running solver thread untouched, so a solve
        /// keeps running while hidden.
        /// </summary>
        void HideTSP()
        {
            wbContent.Visible = true;

            label1.Visible = false;
            label2.Visible = false;
            label4.Visible = false;
            label5.Visible = false;
            
            txtBuddingRate.Visible = false;
            txtPopulationSize.Visible = false;
            txtReplacementRate.Visible = false;
            txtMutationRate.Visible = false;
            splitPanelTSP.Visible = false;
            txtStatus.Visible = false;
            btnSolve.Visible = false;
            btnNext.Visible = false;
        }
        /// <summary>
        /// The exact inverse of HideTSP, plus setting the TSP window title. The network and its
        /// population are left as they were, so the previous map and routes reappear.
        /// </summary>
        void ShowTSP()
        {
            wbContent.Visible = false;

            label1.Visible = true;
            label2.Visible = true;
            label4.Visible = true;
            label5.Visible = true;

            txtBuddingRate.Visible = true;
            txtPopulationSize.Visible = true;
            txtReplacementRate.Visible = true;
            txtMutationRate.Visible = true;
            splitPanelTSP.Visible = true;
            txtStatus.Visible = true;
            btnSolve.Visible = true;
            btnNext.Visible = true;
            this.Text = "Genetik Algoritma - Gezgin Satıcı Problemi";
        }
        /// <summary>
        /// Shows the intro page, sets a 1024x640 normal size, then maximizes, so 1024x640 is the
        /// size used when the window is restored.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // SolveFull runs on a worker thread and writes txtStatus and btnSolve through
            // BeginInvoke, on the UI thread.
            Control.CheckForIllegalCrossThreadCalls = false;
            var filePath = Path.GetDirectoryName(Application.ExecutablePath) + "\\Data\\Giris.htm";
            wbContent.Url = new System.Uri(filePath);
            Size = new Size(1024, 640);

            splitPanelTSP.Visible = false;
            WindowState = FormWindowState.Maximized;

            HideTSP();

            // The designer already attaches this handler, so it runs twice on each close. The
            // second run finds SolveThread null and does nothing.
            this.FormClosing += new FormClosingEventHandler(frmMain_FormClosing);
        }

        /// <summary>
        /// Stops a running solver thread before the form goes away and clears the reference, so the
        /// thread is not left running after close.
        /// </summary>
        void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (SolveThread != null)
            {
                SolveThread.Abort();
                SolveThread = null;
            }
        }

        /// <summary>
        /// Like the other menu buttons, it pops its file menu at the pointer, resets the browser to
        /// the intro page, sets the title, and leaves TSP mode.
        /// </summary>
        private void btnBasics_Click(object sender, EventArgs e)
        {
            this.menuBasics.Show(sender, MousePosition);

            var filePath = Path.GetDirectoryName(Application.ExecutablePath) + "\\Data\\Giris.htm";
            wbContent.Url = new System.Uri(filePath);

            this.Text = "Genetik Algoritma - Temel Kavramlar";

            HideTSP();
        }

        private void btnGeneticAlgorithm_Click(object sender, EventArgs e)
        {
            // The menu is anchored to the button itself, where the Basics and Simulation handlers
            // pass sender; both refer to the clicked button.
            this.menuGeneticAlgorithmMA.Show(btnGeneticAlgorithm, Control.MousePosition);
            var filePath = Path.GetDirectoryName(Application.ExecutablePath) + "\\Data\\Giris.htm";
            wbContent.Url = new System.Uri(filePath);

            this.Text = "Genetik Algoritma";

            HideTSP();
        }

        private void btnSimulation_Click(object sender, EventArgs e)
        {
            this.menuSimulations.Show(sender, MousePosition);
            var filePath = Path.GetDirectoryName(Application.ExecutablePath) + "\\Data\\Giris.htm";
            wbContent.Url = new System.Uri(filePath);

            this.Text = "Genetik Algoritma - Simülasyon";

            HideTSP();
        }

        private void btnTSP_Click(object sender, EventArgs e)
        {
            ShowTSP();
        }

        #region Draw
        /// <summary>
        /// Each repaint fills the clip area with blue, then draws the map, the best route, and
        /// finally the cities, so the cities sit on top of the route lines. Fonts, pens and brushes
        /// created here are disposed at the end of each paint.
        /// </summary>
        private void fpDrawing_Paint(object sender, PaintEventArgs e)
        {
            Font ctFont = new Font("Tahoma", 12, FontStyle.Bold);
            
            StringFormat formatter = new StringFormat();
            formatter.Alignment = StringAlignment.Center;

            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            SolidBrush fillBrush = new SolidBrush(Color.FromArgb(24, 169, 226));
            g.FillRectangle(fillBrush, e.ClipRectangle);
            

            int originalWidth = 0;
            int originalHeight = 0;
            int x = 0;
            int y = 0;

            // The map bitmap is loaded from resources on the first paint and reused after that.
            if(TurkeyImage == null)
            {
                TurkeyImage = Resources.Turkiye;
            }

            // Each axis is handled separately. If the image is larger than the panel, that axis is
            // drawn from 0 at the panel's size, so the image is squeezed to fit. Otherwise it is
            // centred at its own size, e.g. a panel 891 wide and an image 400 wide give x = 445 -
            // 200 = 245.
            if (TurkeyImage.Width > fpDrawing.Width)
            {
                originalWidth = fpDrawing.Width;
            }
            else
            {
                x = fpDrawing.Width / 2 - TurkeyImage.Width / 2;
                originalWidth = TurkeyImage.Width;
            }
            if (TurkeyImage.Height > fpDrawing.Height)
            {
                originalHeight = fpDrawing.Height;
            }
            else
            {
                y = fpDrawing.Height / 2 - TurkeyImage.Height / 2;
                originalHeight = TurkeyImage.Height;
            }

            g.DrawImage(TurkeyImage, new Rectangle(x, y, originalWidth, originalHeight));

            // Genetic Algorithm
            if (network.cities.Count > 1 && network.lstEntities.Count > 0 && network.iEntitySize > 0)
            {
                // Draw a line for each item
                Route best = network.FindBestRoute();
                // Route lines are drawn only when there are at least two cities and a non-empty
                // population, because FindBestRoute and the modulo indexing below need both.
                int fsDist = best.MeasureDistance(network.iDistances, network.iMaxTrip);            // Total Distance
                int fsCount = (int)(DateTime.Now.Ticks % fsDist);
                int fsSpeed = 40;

                // The modulo indexing wraps the last city back to the first, closing the tour. For
                // 5 cities, i runs from 0 to 6: i = 4 draws contents[4] to contents[0], and i = 5
                // and 6 redraw the first two edges.
                for (int i = 0; i < best.contents.Length + 2; ++i)
                {
                    // Draw the line
                    City c1 = network.cities[best.contents[(i + 0) % best.contents.Length]];
                    City c2 = network.cities[best.contents[(i + 1) % best.contents.Length]];
                    int dist = (int)Math.Sqrt((Math.Pow(c1.x - c2.x, 2) + Math.Pow((c1.y - c2.y), 2)));
                    Pen p = new Pen(Color.Black);
                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
                    p.Width = 4;
                    g.DrawLine(p, c1.x, c1.y, c2.x, c2.y);
                    p.Dispose();
                    if (dist < fsCount)
                    {
                        fsCount -= dist;
                    }
                }
            }
            
            // Draw the cities
            foreach (City c in network.cities)
            {
                // Each city is a 16-pixel circle centred on its coordinates, hence the offset of
                // 8.
                g.FillEllipse(Brushes.Green, c.x - 8, c.y - 8, 16, 16);
                Pen pen = new Pen(Brushes.White, 2);
                g.DrawEllipse(pen, c.x - 8, c.y - 8, 16, 16);
                pen.Dispose();
            }
            ctFont.Dispose();
            formatter.Dispose();
            fillBrush.Dispose();

        }
        #endregion

        /// <summary>
        /// Records the pointer position, which MouseDown uses for its hit test. While a city is
        /// being dragged, it moves that city and recomputes distances on every move, so routes and
        /// lengths follow the drag live.
        /// </summary>
        private void fpDrawing_MouseMove(object sender, MouseEventArgs e)
        {
            iMouseX = e.X;
            iMouseY = e.Y;
            // Are we currently moving a city around?
            if (movingCity != null)
            {
                movingCity.x = iMouseX;
                movingCity.y = iMouseY;
                network.SetDistances();
                fpDrawing.Refresh();
            }
        }

        /// <summary>
        /// Leaving the panel ends any drag. Without this, a right button released outside the panel
        /// would leave the city following the pointer.
        /// </summary>
        private void fpDrawing_MouseLeave(object sender, EventArgs e)
        {
            movingCity = null;
        }

        /// <summary>
        /// The hit test uses the last MouseMove position and Manhattan distance under 15. For
        /// example, a city at (100,100) with the pointer at (108,105) gives 8 + 5 = 13, a hit. The
        /// first city that matches wins. Left click deletes the hit city or adds one at the
        /// pointer. Right click on a city starts dragging it. Any exception is swallowed, and the
        /// panel is repainted afterwards.
        /// </summary>
        private void fpDrawing_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Did we click on an "old" city?
                City ct = null;

                foreach (City c in network.cities)
                {
                    if (Math.Abs(c.x - iMouseX) + Math.Abs(c.y - iMouseY) < 15)
                    {
                        ct = c;
                        break;
                    }
                }

                // If we left clicked...
                if (e.Button == MouseButtons.Left)
                {
                    if (ct != null)
                    {
                        // Delete the city that we clicked on, and rebuild the population for
                        // the new city count
                        network.cities.Remove(ct);
                        network.Initialize();
                    }
                    else
                    {
                        // Create a new city, because we did not click on an old one
                        // Initialize must follow AddCity so the population is rebuilt for the new
                        // city count.
                        network.AddCity(iMouseX, iMouseY);
                        network.Initialize();
                    }

                    // Recalculate distances
                    network.SetDistances();
                }

                // If we right clicked...
                else if (e.Button == MouseButtons.Right)
                {
                    // If we clicked on an old city, then we are
                    // moving this city
                    if (ct != null)
                    {
                        movingCity = ct;
                    }
                }
                fpDrawing.Refresh();
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Only a right-button release ends a drag. Distances are recomputed once more so they
        /// match the city's final position.
        /// </summary>
        private void fpDrawing_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right &&
                movingCity != null)
            {
                // Stop moving city
                movingCity = null;

                fpDrawing.Refresh();

                // Recalculate distances
                network.SetDistances();
            }
        }

        #region GA Input Events
        /// <summary>
        /// Empty text is ignored. Values below 20 are raised to 20, e.g. "5" becomes 20, and the
        /// population is then rebuilt for the new size. Text that does not parse, such as "1a", is
        /// ignored and the previous size stays in place.
        /// </summary>
        private void txtPopulationSize_TextChanged(object sender, EventArgs e)
        {
            if (txtPopulationSize.Text.Length > 0)
            {
                try
                {
                    network.iPopulationSize = int.Parse(txtPopulationSize.Text);
                    if (network.iPopulationSize < 20)
                    {
                        network.iPopulationSize = 20;
                    }
                    network.Initialize();
                }
                catch (Exception ex)
                {

                }
            }
        }

        /// <summary>
        /// Parsed with the current culture, so the decimal separator typed must be that culture's,
        /// as the comma in the designer defaults "0,1", "0,5" and "0,95" is. No range check is
        /// applied. Unparsable text keeps the previous rate; the same applies to the budding and
        /// replacement rates below.
        /// </summary>
        private void txtMutationRate_TextChanged(object sender, EventArgs e)
        {
            if (txtMutationRate.Text.Length > 0)
            {
                try
                {
                    network.dMutationRate = double.Parse(txtMutationRate.Text);
                }
                catch (Exception ex)
                {

                }
            }
        }

        private void txtBuddingRate_TextChanged(object sender, EventArgs e)
        {
            if (txtBuddingRate.Text.Length > 0)
            {
                try
                {
                    network.dBuddingRate = double.Parse(txtBuddingRate.Text);
                }
                catch (Exception ex)
                {

                }
            }
        }

        private void txtReplacementRate_TextChanged(object sender, EventArgs e)
        {
            if (txtReplacementRate.Text.Length > 0)
            {
                try
                {
                    network.dReplacementRate = double.Parse(txtReplacementRate.Text);
                }
                catch (Exception ex)
                {

                }
            }
        }
        #endregion

        /// <summary>
        /// Runs exactly one generation on the UI thread, then refreshes the route list and shows
        /// the best route's total distance in the status label.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            this.network.ReproducePopulation();
            Route r = this.network.FindBestRoute();
            SetRouteList();

            this.txtStatus.Text = "Durum: Jenerasyonu Çöz. En iyi çözüm = "
                + r.TotalDistance(network.iDistances) + ".";
            this.txtStatus.Refresh();
        }

        /// <summary>
        /// Rebuilds the list from scratch each call, columns included. BeginUpdate and EndUpdate
        /// keep it from repainting during the rebuild. With an empty population, the list is left
        /// with no columns and no rows.
        /// </summary>
        void SetRouteList()
        {
            lstRoutes.BeginUpdate();
            lstRoutes.Columns.Clear();
            lstRoutes.Items.Clear();

            // If there are entities
            if (network.lstEntities.Count > 0)
            {
                ColumnHeader ch = new ColumnHeader();
                ch.Width = 90;
                ch.Text = "Kalite";
                lstRoutes.Columns.Add(ch);

                ch = new ColumnHeader();
                ch.Width = 80;
                ch.Text = "Mesafe";
                lstRoutes.Columns.Add(ch);

                ch = new ColumnHeader();
                // The route column takes the width left after the first two columns (90 + 80 =
                // 170, plus 10 spare), with a minimum of 40. For example, a list 891 wide gives
                // 711.
                ch.Width = Math.Max(40, lstRoutes.Width - 180);
                ch.Text = "Rota";
                lstRoutes.Columns.Add(ch);

                foreach (Route r in network.lstEntities)
                {
                    // Get the list of cities for this route
                    string cityList = "";
                    // Joins the first cities.Count entries of the route with commas, e.g. contents
                    // {2,0,1} become "2,0,1".
                    for (int i = 0; i < network.cities.Count; ++i)
                    {
                        cityList = cityList + r.contents[i]
                                        + (i == network.cities.Count - 1 ? "" : ",");
                    }
                    // Add the route
                    lstRoutes.Items.Add(new ListViewItem(
                        new string[] { "" + (network.iMaxTrip - r.MeasureDistance(network.iDistances, network.iMaxTrip)),
                                       r.TotalDistance(network.iDistances).ToString(),
                                       cityList }));
                }
            }
            lstRoutes.EndUpdate();
            lstRoutes.Refresh();
        }

        #region Solve
        /// <summary>
        /// Runs generations until 150000 pass in a row without an improvement seen at a status
        /// check. Whenever a shorter best distance is found, j is reset to 0, while iLoop keeps
        /// counting every generation. Status checks happen only when the minute*60+second value
        /// changes. Since the test is inequality, the rollover at the hour still triggers one.
        /// </summary>
        void SolveFull()
        {
            int best = 999999, iLoop = 1;
            int lastSecond = DateTime.Now.Minute * 60 + DateTime.Now.Second;

            for (int j = 0; j < 150000; j++)
            {
                this.network.ReproducePopulation();

                // Only update the output if a second has passed (so the user can read it)
                int iCurrentSecond = DateTime.Now.Minute * 60 + DateTime.Now.Second;
                if (iCurrentSecond != lastSecond)
                {
                    // The form rebuilds the population under the same lock, in Initialize.
                    lock (network)
                    {
                        // Calculate average
                        double dAverage = 0;
                        for (int i = 0; i < network.lstEntities.Count; i++)
                        {
                            dAverage = dAverage + network.lstEntities[i].dFitness;
                        }
                        dAverage /= network.lstEntities.Count;

                        Route r = this.network.FindBestRoute();
                        if (r.TotalDistance(network.iDistances) < best)
                        {
                            best = r.TotalDistance(network.iDistances);
                            j = 0;
                        }
                        // Controls are written on the UI thread, which owns them.
                        string sStatus = "Durum: Çözülüyor. En iyi çözüm = " +
                            r.TotalDistance(network.iDistances) + ". Ortalama kalite = "
                            + dAverage.ToString("#.###")
                            + ".Çevrim sayısı = " + iLoop + ".";
                        // BeginInvoke queues the update to run on the UI thread and returns at
                        // once. The message is built into a local string first, so the queued
                        // delegate reads no network state.
                        this.BeginInvoke((MethodInvoker)delegate
                        {
                            this.txtStatus.Text = sStatus;
                            this.txtStatus.Refresh();
                        });
                        lastSecond = iCurrentSecond;
                    }
                }
                iLoop++;
            }
            // Posted after the loop ends. It reads the final best route on the UI thread and
            // resets the button text to "Çöz".
            this.BeginInvoke((MethodInvoker)delegate
            {
                Route best1 = this.network.FindBestRoute();
                this.txtStatus.Text = "Durum: Çözüldü. En iyi çözüm = " +
                            best1.TotalDistance(network.iDistances) +
                    "." + " Çevrim sayısı = " + iLoop + ".";
                this.txtStatus.Refresh();
                this.btnSolve.Text = "Çöz";
                this.btnSolve.Refresh();
            });
        }

        /// <summary>
        /// Toggles the solver. It starts a new thread when none exists or the last one has
        /// finished; IsAlive covers a run that ended on its own. Otherwise it aborts the running
        /// thread. The button reads "Durdur" while solving.
        /// </summary>
        private void btnSolve_Click(object sender, EventArgs e)
        {
            if (SolveThread == null || !SolveThread.IsAlive)
            {
                SolveThread = new Thread(new ThreadStart(SolveFull));
                SolveThread.Start();
                this.btnSolve.Text = "Durdur";
                this.btnSolve.Refresh();
            }
            else
            {
                SolveThread.Abort();
                SolveThread = null;
                this.btnSolve.Text = "Çöz";
                this.btnSolve.Refresh();
            }
        }
        #endregion

        /// <summary>
        /// Shared by the UI handlers, the paint code, both timers and the solver thread.
        /// </summary>
        TravelingSalesmanSolution network;
        Bitmap TurkeyImage;
        /// <summary>
        /// Non-null only during a right-button drag, between MouseDown and MouseUp or MouseLeave.
        /// </summary>
        City movingCity;

        int iMouseX, iMouseY;
        public Thread SolveThread;

        /// <summary>
        /// The designer sets no Interval here, so System.Timers.Timer's default of 100 ms applies.
        /// SynchronizingObject makes Elapsed run on the form's thread. Exceptions thrown while
        /// repainting are ignored.
        /// </summary>
        private void timerMapUpdate_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                fpDrawing.Refresh();
            }
            catch { }
        }

        /// <summary>
        /// Fires every 2000 ms on the form's thread, so the list shows the population's state at
        /// most two seconds late.
        /// </summary>
        private void timerRouteList_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            SetRouteList();
        }

        /// <summary>
        /// Leaves TSP mode, resets the browser, then opens the Schaffer form modally, so this form
        /// waits until that window is closed.
        /// </summary>
        private void btnOptimumFunction_Click(object sender, EventArgs e)
        {
            HideTSP();
            var filePath = Path.GetDirectoryName(Application.ExecutablePath) + "\\Data\\Giris.htm";
            wbContent.Url = new System.Uri(filePath);

            frmSchaffer schFrm = new frmSchaffer();
            schFrm.ShowDialog();
        }
	}
}
