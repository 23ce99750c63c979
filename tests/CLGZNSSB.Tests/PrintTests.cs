using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZXing;

namespace CLGZNSSB.Tests
{
    public class PrintTests
    {
        /// <summary>Where the CUPS-PDF printer writes the jobs of this user.</summary>
        private static readonly string PdfDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        private static string[] Pdfs()
        {
            return Directory.Exists(PdfDir) ? Directory.GetFiles(PdfDir, "*.pdf") : new string[0];
        }

        private static string PdfText(string path)
        {
            ProcessStartInfo start = new ProcessStartInfo("pdftotext", "\"" + path + "\" -")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            using (Process process = Process.Start(start))
            {
                string text = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return text;
            }
        }

        private static DialogResult PressOkThenClose(Form dialog, string[] before)
        {
            if (dialog is PrintPreviewDialog)
            {
                // the preview prints its page when it draws it: it runs until a new PDF is there, 30 s at the most
                Stopwatch waited = Stopwatch.StartNew();
                while (!Pdfs().Except(before).Any() && waited.Elapsed < TimeSpan.FromSeconds(30))
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                return DialogResult.Cancel;
            }
            dialog.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            return DialogResult.OK;
        }

        [Fact]
        public void Print_saves_and_prints_the_page_to_the_printer()
        {
            using (TestData data = new TestData())
            using (CLGZNSSGBWnd_Ex form = data.Open("00000001"))
            {
                DeclarationTests.FillRequired(form);
                string[] before = Pdfs();
                // as a user: OK in the printer dialog, then the preview is closed once the page has reached the printer.
                // Under Mono the page is printed when the preview draws it: its PrintDialog wraps the document's
                // controller and the preview prints through it, at times twice.
                Assert.Equal(new[] { "Print", "" }, Ui.Click(form, "print_Click", dialog => PressOkThenClose(dialog, before)));
                Assert.Single(data.Saved());
                string text = "";
                for (int i = 0; i < 300 && !text.Contains("车辆购置纳税申报表"); i++)
                {
                    Thread.Sleep(100);
                    string[] printed = Pdfs().Except(before).ToArray();
                    text = printed.Length > 0 ? PdfText(printed[0]) : "";
                }
                Assert.Contains("车辆购置纳税申报表", text);
                Assert.Contains("张三", text);
                Assert.Contains("LZWADAGA5KB123456", text);
            }
        }

        [Fact]
        public void Printed_page_carries_the_fields_in_its_QR_code()
        {
            using (TestData data = new TestData())
            using (CLGZNSSGBWnd_Ex form = data.Open("00000001"))
            {
                DeclarationTests.FillRequired(form);
                // the page as a 200 dpi printer gets it: the QR code's modules are too fine for the 100 dpi preview
                PrintDocument document = Ui.Get<PrintDocument>(form, "printDocument");
                using (Bitmap page = new Bitmap(815 * 2, 1200 * 2))
                using (Graphics graphics = Graphics.FromImage(page))
                {
                    graphics.Clear(Color.White);
                    graphics.ScaleTransform(2, 2);
                    Ui.Call(form, "MyPrintDocument_PrintPage", document, new PrintPageEventArgs(graphics, Rectangle.Empty, Rectangle.Empty, document.DefaultPageSettings));
                    // the cell of the QR code: 457,827 to 612,978
                    Result qr = new BarcodeReader { Options = { TryHarder = true } }.Decode(page.Clone(new Rectangle(894, 1634, 350, 342), page.PixelFormat));
                    Assert.NotNull(qr);
                    Assert.StartsWith("START:", qr.Text);
                    Assert.EndsWith(":END", qr.Text);
                    string payload = Encoding.GetEncoding("GB2312").GetString(Convert.FromBase64String(qr.Text.Substring(6, qr.Text.Length - 10)));
                    Assert.Equal("张三~10~450103199001011234~13800000000~450000~南宁市青秀区民族大道100号~['五菱宏光S 1.5L']~0~7~450100~N~"
                        + "LZWADAGA5KB123456~K15B1234567~2026-12-01~91450100MA5K000001~00000001~145001920000~100000~11504.42~0.0~0.0~0.13~1~"
                        + "南宁市五菱汽车销售有限公司~南宁市青秀区民族大道1号 0771-5551234~0771-5551234~45010300~~0.00", payload);
                }
            }
        }
    }
}
