/*
 * Tests the declaration form CLGZNSSGBWnd_Ex, each test on its own TestData disposed at the end. A
 * test opens the form on an invoice number and sets controls by name. It then checks the shown
 * fields, the XML the view-message button yields, the order of the required-field checks, or the
 * rows InsertTable saves. Reopening the same number after a save shows whether the form reads the
 * saved record rather than the invoice data.
 */
using System.Linq;
using System.Xml;
using Xunit;

namespace CLGZNSSB.Tests
{
    public class DeclarationTests
    {
        /// <summary>
        /// Sets phone, address and registration-type code before a message or save. ImportTests and
        /// PrintTests also use it.
        /// </summary>
        internal static void FillRequired(CLGZNSSGBWnd_Ex form)
        {
            Ui.SetText(form, "lxdhEdit", "13800000000");
            Ui.SetText(form, "dzEdit", "南宁市青秀区民族大道100号");
            Ui.SetText(form, "zclxdmEdit", "410");
        }

        private static XmlDocument Message(CLGZNSSGBWnd_Ex form)
        {
            XmlDocument doc = new XmlDocument();
            // Single throws unless the click yields exactly one string. LoadXml throws if that
            // string is a check message rather than XML, so a failed form check surfaces here.
            doc.LoadXml(Ui.Click(form, "viewmsgbtn_Click").Single());
            return doc;
        }

        private static string Node(XmlDocument doc, string name)
        {
            // Only the first row element is read. A missing element makes SelectSingleNode return
            // null, so InnerText throws.
            return doc.SelectSingleNode("/root/jdcxsfpMxxx/jdcxsfpMxxx_row/" + name).InnerText;
        }

        [Fact]
        public void Open_new_invoice_fills_the_fields_from_XXFP_and_the_defaults()
        {
            using (TestData data = new TestData())
            {
                using (CLGZNSSGBWnd_Ex form = data.Open("00000001"))
                {
                    Assert.Equal("张三", Ui.Text(form, "nsrmcEdit"));
                    Assert.Equal("450103199001011234", Ui.Text(form, "zjhmEdit"));
                    Assert.Equal("450000", Ui.Text(form, "ybEdit"));
                    Assert.Equal("WZ1234567890", Ui.Text(form, "hgzbhEdit"));
                    Assert.Equal("2026-12-01", Ui.Text(form, "gzrqEdit"));
                    // 88495.58 matches 100000/1.13 rounded to cents; 100000 is the jshj the save
                    // test finds for this invoice.
                    Assert.Equal("88495.58", Ui.Text(form, "sbjsjgEdit"));
                    Assert.Equal("10-身份证", Ui.Text(form, "zjmcComboBox"));
                    Assert.Equal("1-汽车", Ui.Text(form, "cllxdmComboBox"));
                    Assert.Equal("", Ui.Text(form, "lxdhEdit"));
                }
                // a number of fewer than 8 digits is looked up padded, as the invoice stores it
                using (CLGZNSSGBWnd_Ex form = data.Open("1"))
                {
                    Assert.Equal("张三", Ui.Text(form, "nsrmcEdit"));
                    Assert.Equal("00000001", Ui.Text(form, "fphmEdit"));
                }
            }
        }

        [Fact]
        public void Open_saved_invoice_fills_the_fields_from_the_saved_record()
        {
            using (TestData data = new TestData())
            {
                using (CLGZNSSGBWnd_Ex form = data.Open("00000001"))
                {
                    FillRequired(form);
                    Ui.SetText(form, "ybEdit", "530000");
                    Ui.SetText(form, "zjmcComboBox", "统一社会信用代码证");
                    Ui.SetText(form, "cllxdmComboBox", "2-摩托车");
                    // The form is disposed right after this save, so the second form below can
                    // only get these values from the saved record.
                    Ui.Call(form, "InsertTable");
                }
                using (CLGZNSSGBWnd_Ex form = data.Open("00000001"))
                {
                    Assert.Equal("13800000000", Ui.Text(form, "lxdhEdit"));
                    Assert.Equal("南宁市青秀区民族大道100号", Ui.Text(form, "dzEdit"));
                    Assert.Equal("410", Ui.Text(form, "zclxdmEdit"));
                    Assert.Equal("530000", Ui.Text(form, "ybEdit"));
                    // A saved choice with no leading code is restored as the same text.
                    Assert.Equal("统一社会信用代码证", Ui.Text(form, "zjmcComboBox"));
                    Assert.Equal("2-摩托车", Ui.Text(form, "cllxdmComboBox"));
                    Assert.Equal("张三", Ui.Text(form, "nsrmcEdit"));
                }
            }
        }

        [Fact]
        public void View_message_shows_the_XML_of_the_declaration()
        {
            using (TestData data = new TestData())
            {
                // a total over 100000, whose cents a float loses
                data.SetInvoice("00000001", "HJJE", 123456.78);
                data.SetInvoice("00000001", "HJSE", 16049.38);
                using (CLGZNSSGBWnd_Ex form = data.Open("00000001"))
                {
                    FillRequired(form);
                    XmlDocument doc = Message(form);
                    Assert.Equal("450000", Node(doc, "nsryb"));
                    Assert.Equal("13800000000", Node(doc, "nsrdh"));
                    Assert.Equal("00000001", Node(doc, "fphm"));
                    Assert.Equal(TestData.Fpdm, Node(doc, "fpdm"));
                    // jshj is HJJE plus HJSE: 123456.78 + 16049.38 = 139506.16, compared as text
                    // with two decimals.
                    Assert.Equal("139506.16", Node(doc, "jshj"));
                    Assert.Equal("4500123456789", Node(doc, "zh"));
                    // This is gzrqEdit's 2026-12-01 with the dashes removed.
                    Assert.Equal("20261201", Node(doc, "kprq"));
                    Assert.Equal("91450100MA5K000001", Node(doc, "nsrsbh"));
                    Assert.Equal("0", Node(doc, "kplx"));
                    Assert.Equal("410", Node(doc, "djzclx_dm"));
                }
            }
        }

        [Fact]
        public void CheckParam_names_the_first_empty_required_field_in_order()
        {
            string[] fields = { "zjmcComboBox", "zjhmEdit", "lxdhEdit", "dzEdit", "ybEdit", "zclxdmEdit", "cllxdmComboBox", "scqymcEdit" };
            string[] messages = { "请选择证件名称", "请输入证件号码", "请输入联系电话", "请输入地址", "请输入邮编", "请输入注册类型代码", "请选择车辆类型代码", "请输入生产企业名称" };
            using (TestData data = new TestData())
            using (CLGZNSSGBWnd_Ex form = data.Open("00000001"))
            {
                // The combo boxes are cleared by selection as well as by text, so neither keeps
                // the choice it opened with.
                Ui.Get<System.Windows.Forms.ComboBox>(form, "zjmcComboBox").SelectedIndex = -1;
                Ui.Get<System.Windows.Forms.ComboBox>(form, "cllxdmComboBox").SelectedIndex = -1;
                foreach (string field in fields)
                {
                    Ui.SetText(form, field, "");
                }
                // Each pass expects only the message for field i, then fills that field, so the
                // next click must name field i+1. This proves both the check order and that
                // checking stops at the first empty field.
                for (int i = 0; i < fields.Length; i++)
                {
                    Assert.Equal(new[] { messages[i] }, Ui.Click(form, "viewmsgbtn_Click"));
                    // Combo boxes get one of their own choices; edits get "1", which every check
                    // accepts.
                    Ui.SetText(form, fields[i], fields[i] == "zjmcComboBox" ? "10-身份证" : fields[i] == "cllxdmComboBox" ? "1-汽车" : "1");
                }
                Assert.StartsWith("<?xml", Ui.Click(form, "viewmsgbtn_Click").Single());
            }
        }

        /// <summary>
        /// Expected pairs: "10-身份证" gives zjzl_dm 1 with the text after the dash, and "90-组织机构代码"
        /// gives 101 with the text after the dash. "统一社会信用代码证", which has no dash, gives 101 and
        /// 90. cllx_mc takes the text after the dash of "5-农用运输车".
        /// </summary>
        [Theory]
        [InlineData("10-身份证", "1", "身份证")]
        [InlineData("90-组织机构代码", "101", "组织机构代码")]
        [InlineData("统一社会信用代码证", "101", "90")]
        public void Message_derives_the_certificate_code(string certificate, string zjzl_dm, string zjzl_mc)
        {
            using (TestData data = new TestData())
            using (CLGZNSSGBWnd_Ex form = data.Open("00000001"))
            {
                FillRequired(form);
                Ui.SetText(form, "zjmcComboBox", certificate);
                Ui.SetText(form, "cllxdmComboBox", "5-农用运输车");
                XmlDocument doc = Message(form);
                Assert.Equal(zjzl_dm, Node(doc, "zjzl_dm"));
                Assert.Equal(zjzl_mc, Node(doc, "zjzl_mc"));
                Assert.Equal("农用运输车", Node(doc, "cllx_mc"));
            }
        }

        // kplx: 0 ordinary, 1 red (negative), 2 voided with no amount, 3 voided positive, 4 voided negative
        [Theory]
        [InlineData("00000001", false, "0")]
        [InlineData("00000003", false, "1")]
        [InlineData("00000002", true, "2")]
        [InlineData("00000001", true, "3")]
        [InlineData("00000003", true, "4")]
        public void Invoice_type_code_follows_the_sign_of_HJJE_and_ZFBZ(string fphm, bool voided, string kplx)
        {
            using (TestData data = new TestData())
            {
                // ZFBZ is written to the invoice row before Open, so the form sees the voided flag
                // together with that invoice's amount.
                data.SetInvoice(fphm, "ZFBZ", voided);
                using (CLGZNSSGBWnd_Ex form = data.Open(fphm))
                {
                    FillRequired(form);
                    Assert.Equal(kplx, Node(Message(form), "kplx"));
                    Ui.Call(form, "InsertTable");
                    // The saved record must hold the same code as the message, so both paths
                    // derive kplx alike.
                    Assert.Equal(kplx, data.Saved().Single()["kplx"]);
                }
            }
        }

        [Fact]
        public void Save_inserts_a_new_invoice_then_updates_only_a_changed_record()
        {
            using (TestData data = new TestData())
            using (CLGZNSSGBWnd_Ex form = data.Open("00000001"))
            {
                FillRequired(form);
                Ui.Call(form, "InsertTable");
                var row = data.Saved().Single();
                // BILLID is fpdm followed by fphm.
                Assert.Equal(TestData.Fpdm + "00000001", row["BILLID"]);
                Assert.Equal("13800000000", row["nsrdh"]);
                Assert.Equal("100000", row["jshj"]);
                Assert.Equal("0", row["state"]);
                Assert.Equal("N", row["jkbz"]);
                Assert.Equal("990", row["HYDM"]);

                // a saved record is not inserted again; a field that is not compared is not written
                Ui.SetText(form, "plEdit", "1500");
                Ui.Call(form, "InsertTable");
                Assert.Equal("0", data.Saved().Single()["pl"]);

                // Changing the phone, a compared field, makes the next save update the existing
                // row; Single confirms no second row was inserted.
                Ui.SetText(form, "lxdhEdit", "13900000000");
                Ui.Call(form, "InsertTable");
                row = data.Saved().Single();
                Assert.Equal("13900000000", row["nsrdh"]);
                // The update leaves jshj unchanged.
                Assert.Equal("100000", row["jshj"]);
            }
        }

        [Fact]
        public void DecodeBase64_decodes_Base64_and_returns_other_text_as_it_is()
        {
            using (TestData data = new TestData())
            using (CLGZNSSGBWnd_Ex form = data.Open("00000001"))
            {
                // EncodeBase64 takes "GB2312" and DecodeBase64 "gb2312", so the round trip also
                // checks that the encoding name's case does not matter.
                string encoded = form.EncodeBase64("GB2312", "车辆购置税");
                Assert.Equal("车辆购置税", form.DecodeBase64("gb2312", encoded));
                // Text that is not valid Base64 (underscore is outside its alphabet) comes back
                // unchanged instead of throwing.
                Assert.Equal("DES_KEY_BASE64_PLACEHOLDER", form.DecodeBase64("gb2312", "DES_KEY_BASE64_PLACEHOLDER"));
            }
        }
    }
}
