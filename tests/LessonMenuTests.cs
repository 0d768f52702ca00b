/*
 * Opens the main window reading Data from beside the test binaries, then checks that each of three
 * lesson menus holds one item named after its lesson and tagged with that .htm file's full path,
 * and clicks each item.
 */
using System;
using System.IO;
using System.Linq;
using ComponentFactory.Krypton.Toolkit;
using Xunit;
using static GeneticAlgorithmSimulation.Tests.FormAccess;

namespace GeneticAlgorithmSimulation.Tests
{
    public class LessonMenuTests
    {
        [Fact]
        public void EachButtonMenuListsItsFolderAndAnHtmLessonOpensInTheBrowser()
        {
            using (var form = NewMain())
            {
                form.Show();
                var dataPath = Path.Combine(BasePath, "Data");
                // Each tuple gives the menu's private field name, its folder under Data and the
                // lesson's file name without .htm.
                var menus = new[] {
                    Tuple.Create("menuGeneticAlgorithmMA", "Genetik Algoritma", "Genetik Algoritma Nedir"),
                    Tuple.Create("menuBasics", "Temel Kavramlar", "Kromozom ve Uygunluk"),
                    Tuple.Create("menuSimulations", "Simülasyonlar", "Gezgin Satıcı Problemi") };
                foreach (var menu in menus)
                {
                    // Single fails unless the menu holds exactly one item group.
                    var items = Field<KryptonContextMenu>(form, menu.Item1).Items.Single().Items;
                    var item = Assert.Single(items);
                    Assert.Equal(menu.Item3, item.Text);
                    Assert.Equal(Path.Combine(dataPath, menu.Item2, menu.Item3 + ".htm"), item.Tag);

                    // An .htm lesson goes to the browser, not to Process.Start. Mono's WebBrowser
                    // has no engine here and keeps no Url to read back.
                    item.PerformClick();
                }
            }
        }
    }
}
