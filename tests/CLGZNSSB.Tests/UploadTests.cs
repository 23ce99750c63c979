/*
 * Tests the form's upload button against a local server on the port taken from the settings URL.
 * Each test opens a sample invoice, fills the required fields and clicks through Ui.Click, which
 * records the text of every dialog the click opens. Afterwards it checks those texts and the
 * single saved tab_BillInfo row's state and kplxBZ. On success it also checks the XML body the
 * server accepted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace CLGZNSSB.Tests
{
    public class UploadTests
    {
        private const string Key = "DES_KEY_BASE64_PLACEHOLDER";

        /// <summary>The port of the URL in the shipped settings, where the upload goes.</summary>
        private static readonly int Port = new Uri(INIhelp.GetValue("URL")).Port;

        [Fact]
        public void Upload_saves_posts_and_marks_the_record_declared()
        {
            using (TestData data = new TestData())
            using (UploadServer.UploadServer server = new UploadServer.UploadServer(Port, Key))
            using (CLGZNSSGBWnd_Ex form = data.Open("00000001"))
            {
                DeclarationTests.FillRequired(form);
                List<string> texts = Ui.Click(form, "uploadbtn_Click");

                // The first dialog is answered OK by default. It names the account and its
                // digits-only form 4500123456789, which the posted zh node then carries.
                Assert.Equal(2, texts.Count);
                Assert.Equal("银行账号：中国工商银行4500123456789 存在中文汉字，上传操作时会失败，确定转换为：4500123456789 吗？", texts[0]);
                Assert.Equal("申报成功", texts[1]);
                // The row reads state "1" and kplxBZ "0" only after an upload the server accepts.
                DataRowAssert(data, "1", "0");
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(server.Accepted.Single());
                Assert.Equal("00000001", doc.SelectSingleNode("//fphm").InnerText);
                Assert.Equal("4500123456789", doc.SelectSingleNode("//zh").InnerText);
            }
        }

        [Fact]
        public void Upload_stops_on_cancel_and_shows_a_refusal_or_an_unreachable_server()
        {
            using (TestData data = new TestData())
            {
                // XFSH is cleared before Open, so the form loads the invoice with that value
                // empty.
                data.SetInvoice("00000001", "XFSH", "");
                using (CLGZNSSGBWnd_Ex form = data.Open("00000001"))
                {
                    DeclarationTests.FillRequired(form);
                    using (UploadServer.UploadServer server = new UploadServer.UploadServer(Port, Key))
                    {
                        // Answering Cancel to the first dialog ends the click after that one
                        // dialog, and the saved row keeps state "0" and an empty kplxBZ.
                        List<string> cancelled = Ui.Click(form, "uploadbtn_Click", f => DialogResult.Cancel);
                        Assert.Single(cancelled);
                        DataRowAssert(data, "0", "");

                        // The same form is clicked again with OK answers. The server is still up
                        // but accepts nothing, and the last dialog shows its refusal.
                        List<string> refused = Ui.Click(form, "uploadbtn_Click");
                        Assert.Equal("申报失败: nsrsbh为空    确认网络是否正常", refused.Last());
                        Assert.Empty(server.Accepted);
                    }
                    // The server's using has ended, so nothing listens on the port. The second
                    // dialog lacks the prefix both result messages start with.
                    List<string> unreachable = Ui.Click(form, "uploadbtn_Click");
                    Assert.Equal(2, unreachable.Count);
                    Assert.DoesNotContain("申报", unreachable[1]);
                    DataRowAssert(data, "0", "");
                }
            }
        }

        [Theory]
        [InlineData("<response><message>ok</message></response>", "未找到code节点，申报失败")]
        [InlineData("<response><code>99</code></response>", "未找到message节点，申报失败")]
        public void Upload_shows_an_answer_without_code_or_message(string answer, string message)
        {
            // The listener takes the same port in place of UploadServer, so the form's post
            // reaches it.
            using (TestData data = new TestData())
            using (HttpListener listener = Answering(answer))
            using (CLGZNSSGBWnd_Ex form = data.Open("00000003"))
            {
                DeclarationTests.FillRequired(form);
                Assert.Equal(new[] { message }, Ui.Click(form, "uploadbtn_Click"));
                DataRowAssert(data, "0", "");
            }
        }

        /// <summary>
        /// Single throws unless exactly one row was saved.
        /// </summary>
        private static void DataRowAssert(TestData data, string state, string kplxBZ)
        {
            System.Data.DataRow row = data.Saved().Single();
            // Both sides are compared as objects, so the column must hold the string, not a
            // number.
            Assert.Equal(state, row["state"]);
            // ToString turns DBNull into "", so a null kplxBZ matches the empty expectation.
            Assert.Equal(kplxBZ, row["kplxBZ"].ToString());
        }

        /// <summary>A server on the upload's port that gives every request the same answer.</summary>
        private static HttpListener Answering(string answer)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.Start();
            // IsBackground keeps the thread from holding the process open. Once the listener is
            // disposed, GetContext throws, and the catch ends the loop.
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        // Disposing the response sends it; the request body is never read.
                        using (HttpListenerResponse response = listener.GetContext().Response)
                        {
                            byte[] body = Encoding.UTF8.GetBytes(answer);
                            response.OutputStream.Write(body, 0, body.Length);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
            return listener;
        }
    }
}
