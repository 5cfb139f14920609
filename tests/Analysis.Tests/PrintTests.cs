/*
 * Renders the form's print pages to bitmaps and checks them by counting colored pixels. PrintPage
 * hooks one of the form's private PrintPage handlers to the document graphToPrint and prints
 * through a PreviewPrintController, so the page comes back as an image. Count then tallies the
 * pixels that pass a color test. The one test writes two remotes and opens today's data. It then
 * prints the report, the one-graph page and, in two-remote mode, the six-graph page.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using K = PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type;

namespace Analysis.Tests
{
    public class PrintTests
    {
        // Prints the form's own document with one of its PrintPage handlers through a print
        // controller that draws the pages into images (the stand-in printer), as Print_Report etc.
        // do after their printer dialog. The image keeps the page's size: a pixel per 1/100 inch,
        // the handlers' own unit.
        static Bitmap PrintPage(Ui ui, string handler)
        {
            // The print resources are set up first, before the document is fetched from the form.
            ui.Call("Init_PrintResorces");
            var doc = ui.Get<PrintDocument>("graphToPrint");
            var preview = new PreviewPrintController();
            doc.PrintController = preview;
            // The handler is private, so it is found by reflection and bound to the form instance
            // ui.F.
            doc.PrintPage += (PrintPageEventHandler)Delegate.CreateDelegate(typeof(PrintPageEventHandler), ui.F,
                typeof(VelvoVel.VelvoVel).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance));
            doc.Print();
            // Single fails unless the handler produced exactly one page.
            var page = preview.GetPreviewPageInfo().Single().Image;
            var bmp = new Bitmap(page.Width, page.Height);
            // The page is copied onto a white bitmap of the same size so that GetPixel reads plain
            // colors.
            using (var g = Graphics.FromImage(bmp)) { g.Clear(Color.White); g.DrawImage(page, 0, 0, page.Width, page.Height); }
            return bmp;
        }

        static int Count(Bitmap b, Func<Color, bool> f)
        {
            int n = 0;
            // Every pixel of the page is visited, so the count covers the whole page.
            for (int x = 0; x < b.Width; x++) for (int y = 0; y < b.Height; y++) if (f(b.GetPixel(x, y))) n++;
            return n;
        }

        [Fact]
        public void A6_ReportGraphAndSixGraphPagesShowTheLoadedRemotes()
        {
            var a = Analysis.Remote("A6first", 0x81, K.ThermoCouple, K.Humidity, K.Pressure);
            var b = Analysis.Remote("A6second", 0x91, K.Pressure, K.None, K.None);
            // Write returns the written readings; the test expects the two extra positions, 20 and
            // 70, to be the two upper-limit departures read back below.
            double[] v = Analysis.Write(a, DateTime.Today.AddHours(1), 100, 20, 70);
            Analysis.Write(b, DateTime.Today.AddHours(1), 100);
            using (var ui = new Ui())
            {
                ui.OpenDay(DateTime.Today);
                ui.Pick("Remote", Analysis.Folder(a));
                // The pixel counts below are only lower bounds, so small changes of layout do not
                // fail them.
                Func<Color, bool> red = c => c.R > 200 && c.G < 80 && c.B < 80, dark = c => c.R < 60 && c.G < 60 && c.B < 60;

                using (var report = PrintPage(ui, "graphToPrint_PrintPage"))
                {
                    Assert.True(Count(report, red) > 200, "limit lines");
                    Assert.True(Count(report, dark) > 5000, "data and text");
                }
                // The report's out-of-range block reads the readings themselves.
                var ch0 = Analysis.Field(Analysis.Static("OutOfBound"), "Channel0");
                Assert.Equal(2, Analysis.Field(ch0, "UpperLimitOffNumber"));
                // The maximum reading is compared to 6 decimal places, which is xUnit's precision
                // argument.
                Assert.Equal(v.Max(), (double)Analysis.Field(ch0, "UpperLimitOffValue"), 6);

                int graphOnly;
                // The dark count of the one-graph page is kept as the floor that the six-graph
                // page must exceed.
                using (var graph = PrintPage(ui, "graphToPrint_PrintPage00")) graphOnly = Count(graph, dark);
                Assert.True(graphOnly > 2000, "one-graph page");

                // Two-remote mode is set both before and after reopening the day, and its click
                // handler is run, so that the mode holds when the two remotes are picked.
                ui.Get<CheckBox>("checkBoxShowTwoRemote").Checked = true;
                ui.OpenDay(DateTime.Today);
                ui.Get<CheckBox>("checkBoxShowTwoRemote").Checked = true;
                ui.Click("checkBoxShowTwoRemote_Click");
                ui.Pick("Remote", Analysis.Folder(a));
                ui.Pick("Remote", Analysis.Folder(b));
                using (var six = PrintPage(ui, "graphToPrint_Print6Graphs"))
                {
                    Assert.True(Count(six, dark) > graphOnly, "both remotes' graphs");
                    // Each graph of the first pick (right) is titled as the same channel's on the left.
                    for (int y = 150; y <= 810; y += 330)
                        Assert.True(Enumerable.Range(0, 60 * 13).All(i => six.GetPixel(10 + i % 60, y + i / 60) == six.GetPixel(410 + i % 60, y + i / 60)), "title at " + y);
                }
            }
        }
    }
}
