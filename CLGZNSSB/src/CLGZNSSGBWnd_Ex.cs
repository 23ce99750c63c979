/*
 * Builds a vehicle purchase tax declaration from one invoice row read from the XXFP table. It
 * keeps the buyer details the user enters in a separate tab_BillInfo record keyed by invoice
 * number and code. The constructor picks the fill path: InitWindowExist when a tab_BillInfo record
 * already exists, InitWindow otherwise. Both load the invoice into dtData, and every later step
 * reads Rows[0] of it. Printing and uploading first run CheckParam and then InsertTable, so the
 * record is saved or refreshed before the form is drawn (with a QR code) or sent as DES-encrypted
 * XML to a configured HTTP service. A successful upload marks the record's state and invoice-kind
 * flag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Xml;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Drawing.Imaging;
using log4net;
using System.Net.Sockets;
using QRCoder;

namespace CLGZNSSB
{
    public partial class CLGZNSSGBWnd_Ex : Form
    {
        /// <summary>
        /// Shared logger that records each SQL statement, the plain and encrypted XML and the
        /// server reply.
        /// </summary>
        private ILog m_log = LogManager.GetLogger("log");

        /// <summary>
        /// Result of GetData, which holds the invoice row plus the computed SJHJ column. It is null
        /// until one of the Init methods runs. Everything after construction indexes Rows[0], so
        /// the query must have matched at least one row.
        /// </summary>
        private DataTable dtData = null;
        private String m_Fpdm = null;
        private String m_Fphm = null;
        /// <summary>
        /// WHERE clause shared by every tab_BillInfo query and update; it is built once in the
        /// constructor from the padded invoice number and code and already ends with the
        /// statement's semicolon, so callers only append it.
        /// </summary>
        private String m_wherestr = null;

        /// <summary>
        /// Both invoice keys are stored before the where-clause is built, so the clause and every
        /// later lookup use the same padded number.
        /// </summary>
        public CLGZNSSGBWnd_Ex( String Fpdm, String Fphm )
        {
            InitializeComponent();
            m_Fpdm = Fpdm;
            // Pads the invoice number to eight digits, so "123" becomes "00000123". Fphm must not
            // be null here. The padded value is used in tab_BillInfo, in the XML and on screen,
            // while GetData is called with this same padded value.
            m_Fphm = Fphm.PadLeft(8, '0');
            // Quotes are doubled by Esc before concatenation, so a code such as O'1 becomes O''1
            // inside the literal.
            m_wherestr = " where fphm = '" + Esc(m_Fphm) + "' AND fpdm = '" + Esc(m_Fpdm) + "';";
            // An existing record means the user's earlier entries (phone, address, ID type and so
            // on) are restored instead of defaults.
            if ( IsExistBillID() )
            {
                InitWindowExist(m_Fpdm, m_Fphm);
            }
            else
            {
                InitWindow(m_Fpdm, m_Fphm);
            }
        }

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        private static String Esc( String value )
        {
            // Doubles every single quote so a value can sit inside a '...' SQL literal: "a'b"
            // becomes "a''b". A null input returns null, and concatenation then treats it as an
            // empty string.
            return value == null ? null : value.Replace( "'", "''" );
        }

       /// <summary>
       /// 界面初始化
       /// </summary>
        private void InitWindow(String strFpdm, String strFphm)
        {
            //当前日期初始化
            year_in_form.Text = System.DateTime.Now.Year.ToString();
            // The date boxes get plain numbers without zero padding, so March shows as "3".
            month_in_form.Text = System.DateTime.Now.Month.ToString();
            day_in_form.Text = System.DateTime.Now.Day.ToString();

            // The query must return at least one row; with none, the Rows[0] reads below throw
            // IndexOutOfRangeException.
            dtData = GetData(strFpdm, strFphm);
            nsrmcEdit.Text = dtData.Rows[0]["GFMC"].ToString();             //名称
            zjhmEdit.Text = dtData.Rows[0]["XSBM"].ToString();
            // Postal code starts with a fixed default that the user can edit; an existing record's
            // value replaces it in InitWindowExist.
            ybEdit.Text = "450000";
            scqymcEdit.Text = dtData.Rows[0]["SCCJMC"].ToString();//生产企业  SCQYMC
            String tmp = dtData.Rows[0]["TYDH"].ToString();
            // A TYDH value of three characters or fewer is treated as unusable, and the
            // certificate box falls back to the CM column instead; a five-character TYDH is kept.
            if ( tmp.Length <= 3 )
            {
                tmp = dtData.Rows[0]["CM"].ToString();
            }
            hgzbhEdit.Text = tmp;
            clsbdhEdit.Text = dtData.Rows[0]["XHD"].ToString();
            cpxhEdit.Text = dtData.Rows[0]["XFDZ"].ToString();
            fpdmEdit.Text = dtData.Rows[0]["FPDM"].ToString();
            fphmEdit.Text = m_Fphm;

            // Keeps only the part before the last space, so a date-plus-time string loses its
            // time. The value must contain a space, or Substring receives -1 and throws.
            tmp = dtData.Rows[0]["KPRQ"].ToString();
            tmp = tmp.Substring(0, tmp.LastIndexOf(" "));
            gzrqEdit.Text = tmp;
            // The same pre-tax total fills both the price box and the declared taxable price box.
            tmp = dtData.Rows[0]["HJJE"].ToString();
            bhsjEdit.Text = tmp;
            sbjsjgEdit.Text = tmp;
            // Displacement, customs value, duty and consumption tax boxes start as zeros for the
            // user to change; only plEdit of these is stored by InsertTable.
            plEdit.Text = "0";
            gswsjgEdit.Text = "0.00";
            gsEdit.Text = "0.00";
            xfsEdit.Text = "0.00";
            slEdit.Text = "10%";

            // The first two characters of each entry are the ID type code read later by XmlInfo
            // and the print routine. The last entry has no code and is mapped to 90 in both
            // places.
            zjmcComboBox.Items.Add("10-身份证");
            zjmcComboBox.Items.Add("20-护照");
            zjmcComboBox.Items.Add("30-军（警）官证");
            zjmcComboBox.Items.Add("40-士兵证");
            zjmcComboBox.Items.Add("50-回乡证");
            zjmcComboBox.Items.Add("60-台胞证");
            zjmcComboBox.Items.Add("70-居留证");
            zjmcComboBox.Items.Add("90-组织机构代码");
            zjmcComboBox.Items.Add("统一社会信用代码证");
            // Selecting the first entry means CheckParam's empty-ID-type check only fails if the
            // list is emptied.
            zjmcComboBox.SelectedIndex = 0;

            // Entries follow "digit-name"; XmlInfo sends only the part after the dash.
            cllxdmComboBox.Items.Add("1-汽车");
            cllxdmComboBox.Items.Add("2-摩托车");
            cllxdmComboBox.Items.Add("3-电车");
            cllxdmComboBox.Items.Add("4-挂车");
            cllxdmComboBox.Items.Add("5-农用运输车");
            cllxdmComboBox.SelectedIndex = 0;
        }
        /// <summary>
        /// Mirrors InitWindow but takes the user-edited fields from the saved tab_BillInfo row
        /// (rtData) and the invoice fields from dtData. The saved row must exist, which the
        /// constructor checks first.
        /// </summary>
        private void InitWindowExist( String strFpdm, String strFphm ) {
            //当前日期初始化
            year_in_form.Text = System.DateTime.Now.Year.ToString();
            month_in_form.Text = System.DateTime.Now.Month.ToString();
            day_in_form.Text = System.DateTime.Now.Day.ToString();
            dtData = GetData( strFpdm, strFphm );
            // Fetched with the shared where-clause; the constructor only calls this method after
            // IsExistBillID found a row.
            DataTable rtData = SelectTable(); 

            nsrmcEdit.Text = dtData.Rows[0]["GFMC"].ToString();             //名称
            zjhmEdit.Text = dtData.Rows[0]["XSBM"].ToString();
            ybEdit.Text = rtData.Rows[0]["yb"].ToString();
            zclxdmEdit.Text = rtData.Rows[0]["djzclx_dm"].ToString();
            scqymcEdit.Text = rtData.Rows[0]["scqy_mc"].ToString();
            lxdhEdit.Text = rtData.Rows[0]["nsrdh"].ToString();
            dzEdit.Text = rtData.Rows[0]["nsrdz"].ToString();
            
            // Prefers the stored hgzh column and falls back to jkzmsh only when hgzh is exactly
            // empty; InsertTable stores CM in hgzh and TYDH in jkzmsh.
            String tmp = rtData.Rows[0]["hgzh"].ToString();
            if ( "" == tmp )
            {
                tmp = rtData.Rows[0]["jkzmsh"].ToString();
            }
            hgzbhEdit.Text = tmp;

            clsbdhEdit.Text = dtData.Rows[0]["XHD"].ToString();
            cpxhEdit.Text = dtData.Rows[0]["XFDZ"].ToString();
            fpdmEdit.Text = dtData.Rows[0]["FPDM"].ToString();
            fphmEdit.Text = m_Fphm;

            tmp = dtData.Rows[0]["KPRQ"].ToString();
            tmp = tmp.Substring( 0, tmp.LastIndexOf( " " ) );
            gzrqEdit.Text = tmp;
            tmp = dtData.Rows[0]["HJJE"].ToString();
            bhsjEdit.Text = tmp;
            sbjsjgEdit.Text = tmp;
            plEdit.Text = "0";
            gswsjgEdit.Text = "0.00";
            gsEdit.Text = "0.00";
            xfsEdit.Text = "0.00";
            slEdit.Text = "10%";

            zjmcComboBox.Items.Add("10-身份证");
            zjmcComboBox.Items.Add("20-护照");
            zjmcComboBox.Items.Add("30-军（警）官证");
            zjmcComboBox.Items.Add("40-士兵证");
            zjmcComboBox.Items.Add("50-回乡证");
            zjmcComboBox.Items.Add("60-台胞证");
            zjmcComboBox.Items.Add("70-居留证");
            zjmcComboBox.Items.Add("90-组织机构代码");
            zjmcComboBox.Items.Add("统一社会信用代码证");
            // Both combo boxes are DropDownList style, so assigning Text selects the list entry
            // whose text matches the stored name rather than showing free text.
            zjmcComboBox.Text =  rtData.Rows[0]["zjzl_mc"].ToString();

            cllxdmComboBox.Items.Add("1-汽车");
            cllxdmComboBox.Items.Add("2-摩托车");
            cllxdmComboBox.Items.Add("3-电车");
            cllxdmComboBox.Items.Add("4-挂车");
            cllxdmComboBox.Items.Add("5-农用运输车");
            cllxdmComboBox.Text = rtData.Rows[0]["cllx_mc"].ToString();
        }
        /// <summary>
        /// Builds the XXFP query with SJHJ computed as HJJE + HJSE. The WHERE clause has a
        /// condition only for each key that is not blank. If both keys are blank there is no WHERE
        /// clause and every invoice row comes back, and the Init methods then use the first.
        /// </summary>
        private DataTable GetData(String strFpdm, String strFphm)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("SELECT *,HJJE + HJSE SJHJ FROM XXFP ");
            StringBuilder builderTmp = new StringBuilder();
            if ( !String.IsNullOrWhiteSpace( strFpdm ) )
            {
                builderTmp.Append( " FPDM ='" + Esc(strFpdm) + "' " );
            }
            if ( !String.IsNullOrWhiteSpace( strFphm ) )
            {
                // AND is added only when the code condition is already present, so a number-only
                // lookup gives "WHERE FPHM ='...'".
                if ( builderTmp.Length != 0 )
                {
                    builderTmp.Append( " AND " );
                }
                builderTmp.Append(" FPHM ='" + Esc(strFphm) + "' ");
            }
            if ( builderTmp.Length != 0 )
            {
                builder.Append(" WHERE " + builderTmp.ToString());
            }
            m_log.Debug( builder.ToString() );
            // Returns the table straight from HX.EnvHelper.ExecuteCommand; callers index Rows[0]
            // without checking the count.
            return HX.EnvHelper.ExecuteCommand(builder.ToString());
        }
        //查询数据
        private bool IsExistBillID()
        {
            // m_wherestr carries the trailing semicolon, so nothing may be appended after it.
            string sqlstr = "select * from tab_BillInfo " + m_wherestr;
            DataTable dt = HX.EnvHelper.ExecuteCommandDbEx( sqlstr, "" );
            // Any matching row counts as present; duplicates are not distinguished.
            if ( dt.Rows.Count == 0) {
                return false;
            }
            return true;
        }
        //查询数据
        private DataTable SelectTable() {
            // Same query as IsExistBillID but returns the table; callers read only Rows[0].
            string sqlstr = "select * from tab_BillInfo " + m_wherestr;
            return HX.EnvHelper.ExecuteCommandDbEx( sqlstr, "" );
        }

        /*
         *  0: 普票，正常
         *  1: 普票，红票
         *  2: 作废票，正常
         *  3: 作废票，红票，正数
         *  4: 作废票，红票，负数
         */
        private void UpdateTableState()
        {
            // Derives the invoice-kind flag from the sign of HJJE and the ZFBZ text. For example
            // HJJE 5000 with ZFBZ "False" gives 0, HJJE -5000 with "False" gives 1, HJJE 0 with
            // "True" gives 2, HJJE 5000 with "True" gives 3, and HJJE -5000 with "True" gives 4.
            // The same rules appear in InsertTable and XmlInfo.
            string kplxBZ = dtData.Rows[0]["HJJE"].ToString();
            // HJJE must parse as a number; the float conversion then widens to double, and only
            // its sign is used.
            double dtmp = Convert.ToSingle(kplxBZ);
            if (dtmp > 0)
            {
                if (dtData.Rows[0]["ZFBZ"].ToString() == "False")
                    kplxBZ = "0";
            }
            if (dtmp < 0)
            {
                if (dtData.Rows[0]["ZFBZ"].ToString() == "False")
                    kplxBZ = "1";
            }
            if (dtmp == 0)
            {
                if (dtData.Rows[0]["ZFBZ"].ToString() == "True")
                    kplxBZ = "2";
            }
            if (dtmp > 0)
            {
                if (dtData.Rows[0]["ZFBZ"].ToString() == "True")
                    kplxBZ = "3";
            }
            if (dtmp < 0)
            {
                if (dtData.Rows[0]["ZFBZ"].ToString() == "True")
                    kplxBZ = "4";
            }
            // Marks the record as uploaded (state 1, against the 0 written by InsertTable) and
            // stores the recomputed flag; called only after the server answered code 00.
            string sqlstr = "update tab_BillInfo set state='1',kplxBZ='"+Esc(kplxBZ)+"' " + m_wherestr;
            HX.EnvHelper.ExecuteCommandDbEx( sqlstr, "" );
        }
        /// <summary>
        /// Compares the seven user-editable values on screen with the saved row. The first
        /// difference returns true, so UpdateTableData runs only when something changed. The saved
        /// row must exist; InsertTable checks that first.
        /// </summary>
        private  bool IsNeedUpdateTableData() {
            DataTable rtData = SelectTable();
            if ( this.zjmcComboBox.Text !=  rtData.Rows[0]["zjzl_mc"].ToString() ) {
                return true;
            }
            if ( this.lxdhEdit.Text !=  rtData.Rows[0]["nsrdh"].ToString() ) {
                return true;
            }
            if ( this.dzEdit.Text != rtData.Rows[0]["nsrdz"].ToString() ) {
                return true;
            }
            if ( this.ybEdit.Text != rtData.Rows[0]["yb"].ToString() ) {
                return true;
            }
            if ( this.zclxdmEdit.Text !=rtData.Rows[0]["djzclx_dm"].ToString() ) {
                return true;
            }
            if ( this.cllxdmComboBox.Text != rtData.Rows[0]["cllx_mc"].ToString() ) {
                return true;
            }
            if ( this.scqymcEdit.Text !=  rtData.Rows[0]["scqy_mc"].ToString() ) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Writes back the same seven fields that IsNeedUpdateTableData compares. Invoice-derived
        /// columns and the state flag are left as they were.
        /// </summary>
        private void UpdateTableData() {
            string zjmc_text = this.zjmcComboBox.Text;
            string nsrdh_text = this.lxdhEdit.Text;
            string nsrdz_text = this.dzEdit.Text;
            string yb_text = this.ybEdit.Text;
            string djzclxdm_text = this.zclxdmEdit.Text;
            string cllx_text = this.cllxdmComboBox.Text;
            string scqymc_text = this.scqymcEdit.Text;

            // Each value passes through Esc. m_wherestr follows the last closing quote directly
            // because it begins with a space.
            string sqlstr = "update tab_BillInfo set zjzl_mc='" + Esc(zjmc_text) + "',nsrdh='"+ Esc(nsrdh_text) + "',nsrdz='"+ Esc(nsrdz_text) + "',yb='" + Esc(yb_text) + "',djzclx_dm='" + Esc(djzclxdm_text) + "',cllx_mc='" + Esc(cllx_text) + "',scqy_mc='" + Esc(scqymc_text) + "'" + m_wherestr;
            HX.EnvHelper.ExecuteCommandDbEx( sqlstr, "" );
        }

        /// <summary>
        /// Saves the declaration before printing or uploading. An existing record is only updated
        /// when the screen differs from it, and the method then returns without inserting.
        /// Otherwise a new row is built from dtData and the screen with state 0.
        /// </summary>
        private void InsertTable()
        {
            m_log.Debug("InsertTable Begin");
            if ( IsExistBillID() ) {
                if ( IsNeedUpdateTableData() ) {
                    UpdateTableData();
                }
                m_log.Debug("InsertTable End");
                return;
            }
            // The record id is the invoice code followed by the padded number, e.g. code "C1" and
            // number "00000123" give "C100000123".
            string billid = m_Fpdm + m_Fphm;

            // Same sign-and-void mapping as UpdateTableState, computed again here because the
            // insert needs the flag before any upload.
            string kplxBZ = dtData.Rows[0]["HJJE"].ToString();
            double dtmp = Convert.ToSingle(kplxBZ);
            if (dtmp > 0)
            {
                if (dtData.Rows[0]["ZFBZ"].ToString() == "False")
                    kplxBZ = "0";
            }
            if (dtmp < 0)
            {
                if (dtData.Rows[0]["ZFBZ"].ToString() == "False")
                    kplxBZ = "1";
            }
            if (dtmp == 0)
            {
                if (dtData.Rows[0]["ZFBZ"].ToString() == "True")
                    kplxBZ = "2";
            }
            if (dtmp > 0)
            {
                if (dtData.Rows[0]["ZFBZ"].ToString() == "True")
                    kplxBZ = "3";
            }
            if (dtmp < 0)
            {
                if (dtData.Rows[0]["ZFBZ"].ToString() == "True")
                    kplxBZ = "4";
            }

            // The stored jkbz flag is "Y" when TYDH has any non-whitespace text and "N" otherwise;
            // the QR payload uses the same rule.
            string tydh = dtData.Rows[0]["TYDH"].ToString();
            if (!String.IsNullOrWhiteSpace(tydh))
                tydh = "Y";
            else
                tydh = "N";
            // The 45 columns pair positionally with the values below, so adding or moving a column
            // needs the matching value moved too. Note that zjzl_dm and zjzl_mc both receive the
            // full combo text, and hgzh receives CM while jkzmsh receives TYDH.
            string insertstr = "insert into tab_BillInfo(BILLID,nsryb,nsrdh,nsrdz,zjzl_dm,zjzl_mc,fphm,fpdm,skm,sfzhm,jshj,zgswjgdm,zgswjgmc,khyh,zh,dw,scqy_mc,dz,kprq,nsrsbh,zzssl,cjhm,jkzmsh,dh,kpr,cpxh,cllx_mc,ghdw,fdjhm,hgzh,xhdwmc,sjdh,cd,xcrs,ghfsbh,sksbbh,kplx,bhs_je,se,djzclx_dm,pl,state,jkbz,HYDM,yb) ";
            // Fixed literals in the list: nsryb is '00', state is '0', and HYDM is '990'; the
            // postal code from the screen goes into the trailing yb column.
            string valuestr = "values('" + Esc(billid) + "','00','"
                + Esc(lxdhEdit.Text) + "','"
                + Esc(dzEdit.Text) + "','"
                + Esc(zjmcComboBox.Text) + "','"
                + Esc(zjmcComboBox.Text)  + "','"
                + Esc(m_Fphm) + "','"
                + Esc(m_Fpdm) + "','"
                + Esc(dtData.Rows[0]["JQBH"].ToString()) + "','"
                + Esc(zjhmEdit.Text) + "','"
                + Esc(dtData.Rows[0]["SJHJ"].ToString()) + "','"
                + Esc(dtData.Rows[0]["HYBM"].ToString()) + "','"
                + Esc(dtData.Rows[0]["GFYHZH"].ToString()) + "','"
                + Esc(dtData.Rows[0]["XFYHZH"].ToString()) + "','"
                + Esc(dtData.Rows[0]["KHYHZH"].ToString()) + "','"
                + Esc(dtData.Rows[0]["YYZZH"].ToString()) + "','"
                + Esc(this.scqymcEdit.Text) + "','"
                + Esc(dzEdit.Text) + "','"
                + Esc(gzrqEdit.Text) + "','"
                + Esc(dtData.Rows[0]["XFSH"].ToString()) + "','"
                + Esc(dtData.Rows[0]["SLV"].ToString()) + "','"
                + Esc(dtData.Rows[0]["XHD"].ToString()) + "','"
                + Esc(dtData.Rows[0]["TYDH"].ToString()) + "','"
                + Esc(dtData.Rows[0]["XFDH"].ToString()) + "','"
                + Esc(dtData.Rows[0]["KPR"].ToString()) + "','"
                + Esc(dtData.Rows[0]["XFDZ"].ToString()) + "','"
                + Esc(cllxdmComboBox.Text) + "','"
                + Esc(dtData.Rows[0]["GFMC"].ToString()) + "','"
                + Esc(dtData.Rows[0]["ZHD"].ToString()) + "','"
                + Esc(dtData.Rows[0]["CM"].ToString()) + "','"
                + Esc(dtData.Rows[0]["XFMC"].ToString()) + "','"
                + Esc(dtData.Rows[0]["QYD"].ToString()) + "','"
                + Esc(dtData.Rows[0]["KHYHMC"].ToString()) + "','"
                + Esc(dtData.Rows[0]["MDD"].ToString()) + "','"
                + Esc(dtData.Rows[0]["GFSH"].ToString()) + "','"
                + Esc(dtData.Rows[0]["KPJH"].ToString()) + "','"
                + Esc(kplxBZ) + "','"
                + Esc(dtData.Rows[0]["HJJE"].ToString()) + "','"
                + Esc(dtData.Rows[0]["HJSE"].ToString()) + "','"
                + Esc(zclxdmEdit.Text) + "','"
                + Esc(plEdit.Text) + "','0','"
                + tydh + "','990','"
                + Esc(ybEdit.Text) + "');";
            // The full statement is logged before execution, including every value the user typed.
            m_log.Debug( insertstr + valuestr );
            HX.EnvHelper.ExecuteCommandDbEx( insertstr + valuestr, "" );
            m_log.Debug("InsertTable End");
        }

        /// <summary>
        /// Hooked to Load by the designer, but all setup already runs in the constructor before the
        /// form is shown.
        /// </summary>
        private void CLGZNSSGBWnd_Load(object sender, EventArgs e)
        {

        }

        private void quitbtn_Click(object sender, EventArgs e)
        {
            // Close disposes the form, and with it the components container released in Dispose.
            this.Close();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void bhsjEdit_TextChanged(object sender, EventArgs e)
        {

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Validates, saves the record, then lets the user pick a printer and preview. The record
        /// is saved even if the printer or preview dialog is cancelled.
        /// </summary>
        private void print_Click(object sender, EventArgs e)
        {
            m_log.Debug("print_Click Begin");
            // CheckParam returns only 0 or 1 and has already shown the message for the first
            // missing field.
            if ( 1 == CheckParam() ) {
                return;
            }

            // Runs before the dialogs so the printed form matches what is stored in tab_BillInfo.
            InsertTable();
            System.Windows.Forms.PrintDialog pd = new System.Windows.Forms.PrintDialog();//声明一个打印对话框
            // Asks for the newer style of print dialog, which some 64-bit systems need before the
            // dialog will appear.
            pd.UseEXDialog = true;
            pd.Document = this.printDocument;
            if (pd.ShowDialog() == DialogResult.OK)
            {
                string printer = pd.PrinterSettings.PrinterName;//获取默认打印机
                m_log.Debug("printername:" + printer);
                // PaperSize dimensions are in hundredths of an inch, so 815 × 1200 is 8.15 × 12
                // inches.
                printDocument.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("Custom", 815, 1200);
                // Removing before adding keeps one subscription however many times the button is
                // clicked; otherwise each click would add another handler and the page would be
                // drawn more than once.
                printDocument.PrintPage -= new System.Drawing.Printing.PrintPageEventHandler(this.MyPrintDocument_PrintPage);
                printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.MyPrintDocument_PrintPage);
                printDocument.PrinterSettings.PrinterName = printer;//告诉打印字符串将要打印到的打印机的名称。   
                printPreviewDialog.Document = printDocument;//放置打印内容

                // The document is printed only when the preview dialog returns OK; the preview
                // itself runs MyPrintDocument_PrintPage to render.
                if (printPreviewDialog.ShowDialog() == DialogResult.OK)
                {
                    printDocument.Print();//打印               
                }
            }
            m_log.Debug("print_Click End");
        }


        /// <summary>
        /// Validates and saves the record, builds the XML with XmlInfo, encrypts it and posts it to
        /// the configured service. It then reads a code element from the reply. Every failure path
        /// logs, shows a message box and returns without marking the record uploaded.
        /// </summary>
        private void uploadbtn_Click( object sender, EventArgs e ) {
            m_log.Debug("uploadbtn_Click Begin");
            String strRetValue = null;
            String strurl = INIhelp.GetValue("URL");
            if ( strurl.IndexOf( "http://", StringComparison.OrdinalIgnoreCase ) < 0 ) {
                strurl = "http://" + strurl;
            }
            if ( strurl.IndexOf( "/jdckp", StringComparison.OrdinalIgnoreCase ) < 0 ) {
                strurl = strurl + "/jdckp";
            }
            strurl = strurl + "/cgs/fpxx_sc/cgsfpxx_sc.do";
            m_log.Debug("URL:" + strurl);
            
            String szXML = "";
            String strEnXml = "";
            String szPw = "DES_KEY_BASE64_PLACEHOLDER";
            // Validation happens after the URL is built but before anything is stored.
            if ( 0 != CheckParam() ) {
                m_log.Debug("界面参数不全");
                return;
            }

            // The record is written before the user is asked about the bank account below, so
            // cancelling that prompt still leaves the saved row.
            InsertTable();

            String tmp = dtData.Rows[0]["KHYHZH"].ToString();
            String newtmp,warnmsg;
            // Matches any character in the CJK unified range U+4E00 to U+9FA5.
            Regex re = new Regex( @"[\u4e00-\u9fa5]" );
            // The user only confirms the change here; XmlInfo removes the same characters itself
            // when it builds the zh element.
            if ( re.IsMatch( tmp ) ) {
                newtmp = re.Replace( tmp, "" );
                warnmsg = "银行账号：" + tmp + " 存在中文汉字，上传操作时会失败，确定转换为：" + newtmp + " 吗？";
                if ( DialogResult.OK != MessageBox.Show( warnmsg, "提示", MessageBoxButtons.OKCancel ) ) {
                    return;
                }
            }

            szXML = XmlInfo();
            m_log.Debug("明文XML:" + szXML);
            
            // The key is stored Base64-encoded and decoded with GB2312. If the text is not valid
            // Base64, DecodeBase64 returns it unchanged and that text is used as the key.
            String strPw = DecodeBase64( "gb2312", szPw );
            strEnXml = DESClass.encryptForDES( szXML, strPw );
            // The ciphertext is sent as the single form field param in the POST body.
            strEnXml = "param=" + strEnXml;
                             
            XmlDocument xmlret;
            XmlNode retroot;
            XmlNode retcode;
            try
            {
                m_log.Debug("密文XML:" + strEnXml);
                // Only exceptions from the POST are caught here; a returned error page is handled
                // by the XML parsing below.
                strRetValue = HttpClass.HttpPost(strurl, strEnXml);
            }
            catch (Exception ee)
            {
                m_log.Debug("POST异常信息为:" + ee.Message);
                MessageBox.Show(ee.Message);
                return;
            }

            xmlret = new XmlDocument();
            tmp = strRetValue;
            m_log.Debug("返回XML:" + tmp);
            // CR-LF pairs are removed before parsing the reply.
            tmp = tmp.Replace("\r\n", "");
            try
            {
                // A reply that is not well-formed XML ends the upload with the parser's message.
                xmlret.LoadXml(tmp);
            }
            catch (Exception ee)
            {
                m_log.Debug("XML解析异常:" + ee.Message);
                MessageBox.Show(ee.Message);
                return;
            }

            //<response>
            tmp = xmlret.DocumentElement.Name;
            // Looks the root up again by its own element name, so any root name is accepted; the
            // code child is searched only under it.
            retroot = xmlret.SelectSingleNode(tmp);
            if (retroot == null)
            {
                m_log.Debug("未找到根节点");
                MessageBox.Show("未找到根节点，申报失败", "机动车申报表");
                return;
            }

            //<code>00</code>
            retcode = retroot.SelectSingleNode("code");
            if (retcode == null)
            {
                m_log.Debug("未找到code节点");
                MessageBox.Show("未找到code节点，申报失败", "机动车申报表");
                return;
            }
            // Only the exact text "00" counts as success; any other code needs a message element,
            // whose text is shown to the user.
            if (retcode.InnerText != "00")
            {
                XmlNode retmessage = retroot.SelectSingleNode("message");
                if (retmessage == null)
                {
                    m_log.Debug("未找到message节点");
                    MessageBox.Show("未找到message节点，申报失败", "机动车申报表");
                    return;
                }
                m_log.Debug("message信息：" + retmessage.InnerText);
                MessageBox.Show("申报失败: " + retmessage.InnerText + "    确认网络是否正常", "机动车申报表");
                return;
            }

            MessageBox.Show("申报成功", "机动车申报表");
            // InsertTable ran earlier, so the row normally exists; the check guards the update
            // against it having been removed meanwhile.
            if ( IsExistBillID() ) {
                UpdateTableState();
            }
            m_log.Debug("申报成功  uploadbtn_Click End");
            return;
        }

        /// <summary>
        /// Shows the same plain XML that would be uploaded, without saving anything or calling the
        /// server; it returns early when a required field is empty.
        /// </summary>
        private void viewmsgbtn_Click(object sender, EventArgs e)
        {
            m_log.Debug("viewmsgbtn_Click Begin");
            if ( 0 != CheckParam() ) {
                return;
            }
            MessageBox.Show(XmlInfo(), "机动车申报表");
            m_log.Debug("viewmsgbtn_Click End");
        }

        /// <summary>
        /// Checks the eight required fields in display order and stops at the first empty one with
        /// a prompt naming it. Returns 1 on failure and 0 when all are filled. Text is compared to
        /// "" only, so whitespace passes.
        /// </summary>
        private int CheckParam()
        {
            if (zjmcComboBox.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("请选择证件名称", "机动车申报表");
                return 1;
            }
            if (zjhmEdit.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("请输入证件号码", "机动车申报表");
                return 1;
            }
            if (lxdhEdit.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("请输入联系电话", "机动车申报表");
                return 1;
            }
            if (dzEdit.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("请输入地址", "机动车申报表");
                return 1;
            }
            if (ybEdit.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("请输入邮编", "机动车申报表");
                return 1;
            }
            if (zclxdmEdit.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("请输入注册类型代码", "机动车申报表");
                return 1;
            }
            if (cllxdmComboBox.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("请选择车辆类型代码", "机动车申报表");
                return 1;
            }
            if (scqymcEdit.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("请输入生产企业名称", "机动车申报表");
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Builds the plain request XML: one jdcxsfpMxxx_row element under the root created by
        /// XmlControlClass.InitXmlInfo, with one child per field. Values come from the screen for
        /// user-entered data and from dtData for invoice data. It returns "" if either combo box is
        /// empty, which CheckParam normally prevents.
        /// </summary>
        private string XmlInfo()
        {
            m_log.Debug("XmlInfo Begin");
            string tmp = "";
            decimal jshj = 0;
            decimal hjse = 0;

            //创建一个XmlDocument对象
            XmlDocument xmlDoc = new XmlDocument();

            //添加版本声明
            XmlElement root;
            // The root element comes back through the out parameter; every node below hangs off
            // it.
            XmlControlClass.InitXmlInfo( xmlDoc, out root );

            //创建Main节点
            XmlElement jdcxsfpMain = xmlDoc.CreateElement("jdcxsfpMxxx");
            root.AppendChild(jdcxsfpMain);

            //创建jdcxsfpMxxx_row节点
            XmlElement jdcxsfpMxxx_row = xmlDoc.CreateElement("jdcxsfpMxxx_row");
            jdcxsfpMain.AppendChild(jdcxsfpMxxx_row);

            //纳税人邮编
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "nsryb", ybEdit.Text, false, "");
            //纳税人联系电话 
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "nsrdh", lxdhEdit.Text, false, "");
            //纳税人地址 
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "nsrdz", dzEdit.Text, false, "");
            //证件种类(10:身份证；20:护照；30:士兵证；40:户口本；90:组织机构代码；101:统一信用代码（证件种类只能填身份证，统一信用代码，组织机构代码）
            tmp = zjmcComboBox.Text;
            // Returning "" here means the upload would post an empty payload; callers run
            // CheckParam first to avoid that.
            if (tmp == "")
                return "";
            // The entry without a numeric prefix is treated as code 90.
            if (tmp == "统一社会信用代码证")
                tmp = "90";
            // Maps the two-digit prefix to the sent code. "10-身份证" gives "10" and then "1", while
            // "90-组织机构代码" and the mapped 90 give "101". The other codes keep only their first
            // digit, e.g. 20 becomes 2.
            string zjzl_dm = tmp.Substring(0, 2);
            if (zjzl_dm == "90")
                zjzl_dm = "101";
            else
                zjzl_dm = zjzl_dm.Substring(0, 1);
            // The name is the text after the last dash, e.g. "10-身份证" gives "身份证". For the entry
            // without a dash tmp is already "90", LastIndexOf returns -1, and the whole "90" is
            // sent.
            string zjzl_mc = tmp.Substring(tmp.LastIndexOf("-") + 1);
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "zjzl_dm", zjzl_dm, false, "");
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "zjzl_mc", zjzl_mc, false, "");
            
            //发票号码
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "fphm", m_Fphm, false, "");
            //发票代码
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "fpdm", dtData.Rows[0]["FPDM"].ToString(), false, "");
            //机器编号 机动车统一销售发票上的机器编号
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "skm", dtData.Rows[0]["JQBH"].ToString(), false, "");
             //证件号码
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "sfzhm", dtData.Rows[0]["XSBM"].ToString(), false, "");
            //价税合计
            jshj = Convert.ToDecimal( dtData.Rows[0]["HJJE"].ToString() );
            // Both totals must parse as decimals; an empty or non-numeric value throws
            // FormatException out of XmlInfo.
            hjse = Convert.ToDecimal( dtData.Rows[0]["HJSE"].ToString() );

            // The sum is formatted with two decimals, e.g. 100000 + 13000 gives "113000.00";
            // decimal keeps the cents exact.
            tmp = ( jshj + hjse ).ToString( "#.00" );
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "jshj", tmp, false, "");
            //主管税务机关
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "zgswjgdm", dtData.Rows[0]["HYBM"].ToString(), false, "");
            //主管税务机关名称
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "zgswjgmc", dtData.Rows[0]["GFYHZH"].ToString(), false, "");
            //开户银行 
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "khyh", dtData.Rows[0]["XFYHZH"].ToString(), false, "");
            //银行账号
            tmp = dtData.Rows[0]["KHYHZH"].ToString();
            // Strips the same CJK range that uploadbtn_Click warned about, so the XML and the
            // preview carry the cleaned account.
            Regex re = new Regex(@"[\u4e00-\u9fa5]");
            if (re.IsMatch(tmp))
            {
                tmp = re.Replace(tmp, "");
            }
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "zh", tmp, false, "");
            //地维
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "dw", dtData.Rows[0]["YYZZH"].ToString(), false, "");
            //生产企业名称
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "scqy_mc", scqymcEdit.Text, false, "");
            //地址 
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "dz", dtData.Rows[0]["XFDZDH"].ToString(), false, "");
            //开票日期 
            tmp = dtData.Rows[0]["KPRQ"].ToString();
            // Drops the time part after the last space and removes dashes, so a dash-separated
            // date becomes eight digits. The value must contain a space, or Substring throws.
            tmp = tmp.Substring(0, tmp.LastIndexOf(" "));
            tmp = tmp.Replace("-", "");
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "kprq", tmp, false, "");
            //纳税人识别号 
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "nsrsbh", dtData.Rows[0]["XFSH"].ToString(), false, "");
            //税率 
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "zzssl", dtData.Rows[0]["SLV"].ToString(), false, "");
            //厂家产品编号
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "cjhm", dtData.Rows[0]["XHD"].ToString(), false, "");
            //监控码 
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "jkzmsh", dtData.Rows[0]["TYDH"].ToString(), false, "");
            //电话 
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "dh", dtData.Rows[0]["XFDH"].ToString(), false, "");
            //开票人 
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "kpr", dtData.Rows[0]["KPR"].ToString(), false, "");
            //机动车统一发票的产品型号
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "cpxh", dtData.Rows[0]["XFDZ"].ToString(), false, "");
             //车辆类型代号
            tmp = cllxdmComboBox.Text;
            // The vehicle type is sent by name only, e.g. "1-汽车" gives "汽车".
            if (tmp == "")
                return "";
            string cllx_mc = tmp.Substring(tmp.LastIndexOf("-") + 1);
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "cllx_mc", cllx_mc, false, "");

            //购货单位
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "ghdw", dtData.Rows[0]["GFMC"].ToString(), false, "");
            //发动机号码 
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "fdjhm", dtData.Rows[0]["ZHD"].ToString(), false, "");
            //合格证号 
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "hgzh", dtData.Rows[0]["CM"].ToString(), false, "");
            //销货单位 
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "xhdwmc", dtData.Rows[0]["XFMC"].ToString(), false, "");
            //手机号 
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "sjdh", dtData.Rows[0]["QYD"].ToString(), false, "");
            //车长 
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "cd", dtData.Rows[0]["KHYHMC"].ToString(), false, "");
            //限乘人数 
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "xcrs", dtData.Rows[0]["MDD"].ToString(), false, "");
            //购货方识别号 
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "ghfsbh", dtData.Rows[0]["GFSH"].ToString(), false, "");
            //税控设备编号 
            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "sksbbh", dtData.Rows[0]["KPJH"].ToString(), false, "");
            //开票类型   
            tmp = dtData.Rows[0]["HJJE"].ToString();
            // Same sign and ZFBZ mapping as UpdateTableState and InsertTable, here using float
            // directly.
            float dtmp = Convert.ToSingle(tmp);
            if (dtmp > 0)
            {
                if (dtData.Rows[0]["ZFBZ"].ToString() == "False")
                    tmp = "0";
            }
            if (dtmp < 0)
            {
                if (dtData.Rows[0]["ZFBZ"].ToString() == "False")
                    tmp = "1";
            }
            if (dtmp == 0)
            {
                if (dtData.Rows[0]["ZFBZ"].ToString() == "True")
                    tmp = "2";
            }
            if (dtmp > 0)
            {
                if (dtData.Rows[0]["ZFBZ"].ToString() == "True")
                    tmp = "3";
            }
            if (dtmp < 0)
            {
                if (dtData.Rows[0]["ZFBZ"].ToString() == "True")
                    tmp = "4";
            }

            XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "kplx", tmp, false, "");
            //不含税金额
             XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "bhs_je", dtData.Rows[0]["HJJE"].ToString(), false, "");
             //税额
             XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "se", dtData.Rows[0]["HJSE"].ToString(), false, "");
             //注册类型代码
             XmlControlClass.AddChildNode(xmlDoc, jdcxsfpMxxx_row, "djzclx_dm",  zclxdmEdit.Text, false, "");

            //读取XML字符形式
            tmp = xmlDoc.InnerXml;
            m_log.Debug("XmlInfo End");
            m_log.Debug("明文XML:" + tmp);
            return tmp;
        }

        /// <summary>
        /// Draws the whole declaration on one page in four passes: the fixed captions, the values
        /// from the screen and dtData, a QR code that carries a summary of the data, and the grid
        /// lines. The y variable is reset and stepped by 44 between passes, so the same base
        /// offsets land on the same rows. Coordinates are in hundredths of an inch, measured from
        /// the margins because OriginAtMargins is set on the document.
        /// </summary>
        private void MyPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            //定义打印使用的字体和坐标   
            int x = 0;
            int y = 0;
            float ftitle = 18;
            float fcontent = 10.5f;
            // The table spans 610 units, from x = 2 to x = 612; every horizontal line and the
            // right border use this width.
            float width_total = 630 - 20;
            // Height of the ruled area from the first line at y = 60; the bottom lines sit at 60 +
            // 88 + 860 - 30 = 978 and at 60 + 88 + 860 = 1008.
            float heigh_total = 860;

            System.Drawing.Font pfont1 = new System.Drawing.Font(new System.Drawing.FontFamily("宋体"), fcontent);
            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Brushes.Black, 1);

            e.Graphics.DrawString("车辆购置纳税申报表", new System.Drawing.Font(new System.Drawing.FontFamily("黑体"), ftitle), System.Drawing.Brushes.Black, 172 + x, 5 + y);

            e.Graphics.DrawString("填表日期：", pfont1, System.Drawing.Brushes.Black, 26 + x, 42 + y);
            DateTime dt = System.DateTime.Now;
            // The printed fill-in date is taken again at print time rather than from the
            // year/month/day boxes on screen.
            String strTime = string.Format("  {0}年 {1}月 {2}日", dt.Year, dt.Month, dt.Day);
            e.Graphics.DrawString(strTime, pfont1, System.Drawing.Brushes.Black, 95 + x, 42 + y);
            e.Graphics.DrawString(" 金额单位：元", pfont1, System.Drawing.Brushes.Black, 444 + x, 42 + y);

            e.Graphics.DrawString("纳税人名称", pfont1, System.Drawing.Brushes.Black, 23 + x, 64 + y + 22);
            e.Graphics.DrawString("申报类型", pfont1, System.Drawing.Brushes.Black, 315 + x, 64 + y + 22);
            // Each +44 step moves the next pair of captions two 22-unit rows down.
            y = y + 44;
            e.Graphics.DrawString("证件名称", pfont1, System.Drawing.Brushes.Black, 31 + x, 87 + y);
            e.Graphics.DrawString("证件号码", pfont1, System.Drawing.Brushes.Black, 315 + x, 87 + y);
            e.Graphics.DrawString("联系电话", pfont1, System.Drawing.Brushes.Black, 31 + x, 108 + y + 22);
            e.Graphics.DrawString("地    址", pfont1, System.Drawing.Brushes.Black, 315 + x, 108 + y + 22);
            y = y + 44;
            e.Graphics.DrawString("合格证编号(货物", pfont1, System.Drawing.Brushes.Black, 5 + x, 131 + y);
            e.Graphics.DrawString("进口证明书号)", pfont1, System.Drawing.Brushes.Black, 11 + x, 151 + y);
            e.Graphics.DrawString("车辆识别代号", pfont1, System.Drawing.Brushes.Black, 298 + x, 131 + y);
            e.Graphics.DrawString("/车架号", pfont1, System.Drawing.Brushes.Black, 317 + x, 151 + y);
            e.Graphics.DrawString("厂牌型号", pfont1, System.Drawing.Brushes.Black, 31 + x, 174 + y);
            e.Graphics.DrawString("排量（cc）", pfont1, System.Drawing.Brushes.Black, 23 + x, 207 + y);
            e.Graphics.DrawString("机动车销售统", pfont1, System.Drawing.Brushes.Black, 298 + x, 196 + y);
            e.Graphics.DrawString("一发票代码", pfont1, System.Drawing.Brushes.Black, 305 + x, 216 + y);
            e.Graphics.DrawString("机动车销售统", pfont1, System.Drawing.Brushes.Black, 16 + x, 241 + y);
            e.Graphics.DrawString("一发票号码", pfont1, System.Drawing.Brushes.Black, 23 + x, 262 + y);
            e.Graphics.DrawString("不含税价", pfont1, System.Drawing.Brushes.Black, 315 + x, 252 + y);
            e.Graphics.DrawString("海关进口关税专用缴款书（进出口货物征免税证明）号码", pfont1, System.Drawing.Brushes.Black, 10 + x, 284 + y);
            e.Graphics.DrawString("关税完税价格", pfont1, System.Drawing.Brushes.Black, 16 + x, 307 + y);
            e.Graphics.DrawString("关 税", pfont1, System.Drawing.Brushes.Black, 235 + x, 307 + y);
            e.Graphics.DrawString("消费税", pfont1, System.Drawing.Brushes.Black, 428 + x, 307 + y);
            e.Graphics.DrawString("其他有效", pfont1, System.Drawing.Brushes.Black, 31 + x, 329 + y);
            e.Graphics.DrawString("凭证名称", pfont1, System.Drawing.Brushes.Black, 31 + x, 350 + y);
            e.Graphics.DrawString("其他有效", pfont1, System.Drawing.Brushes.Black, 226 + x, 329 + y);
            e.Graphics.DrawString("凭证号码", pfont1, System.Drawing.Brushes.Black, 226 + x, 350 + y);
            e.Graphics.DrawString("其他有效", pfont1, System.Drawing.Brushes.Black, 421 + x, 329 + y);
            e.Graphics.DrawString("凭证价格", pfont1, System.Drawing.Brushes.Black, 421 + x, 350 + y);
            e.Graphics.DrawString("购置日期", pfont1, System.Drawing.Brushes.Black, 31 + x, 384 + y);
            e.Graphics.DrawString("申报计税", pfont1, System.Drawing.Brushes.Black, 226 + x, 373 + y);
            e.Graphics.DrawString("  价格 ", pfont1, System.Drawing.Brushes.Black, 226 + x, 394 + y);
            e.Graphics.DrawString("申报免（减）税", pfont1, System.Drawing.Brushes.Black, 397 + x, 373 + y);
            e.Graphics.DrawString("条件或者代码", pfont1, System.Drawing.Brushes.Black, 407 + x, 394 + y);
            e.Graphics.DrawString("是否办理车辆", pfont1, System.Drawing.Brushes.Black, 16 + x, 417 + y);
            e.Graphics.DrawString("登记", pfont1, System.Drawing.Brushes.Black, 45 + x, 438 + y);
            e.Graphics.DrawString("车辆拟登", pfont1, System.Drawing.Brushes.Black, 226 + x, 417 + y);
            e.Graphics.DrawString("记地点", pfont1, System.Drawing.Brushes.Black, 234 + x, 438 + y);
            e.Graphics.DrawString("纳税人声明：", pfont1, System.Drawing.Brushes.Black, 11 + x, 461 + y);
            e.Graphics.DrawString("本纳税申报表是根据国家税收法律法规及相关规定填报的，我确定它是真实的、可靠", pfont1, System.Drawing.Brushes.Black, 39 + x, 482 + y);
            e.Graphics.DrawString("的、完整的。", pfont1, System.Drawing.Brushes.Black, 11 + x, 503 + y);
            e.Graphics.DrawString("纳税人（签名或盖章）：", pfont1, System.Drawing.Brushes.Black, 11 + x, 525 + y);
            e.Graphics.DrawString("委托声明：", pfont1, System.Drawing.Brushes.Black, 11 + x, 547 + y);
            e.Graphics.DrawString("现委托（姓名）", pfont1, System.Drawing.Brushes.Black, 39 + x, 567 + y);
            // Underline for the delegate's name: 1083 - 533 + y + 29 with y = 88 gives 667, just
            // below the caption text at 567 + 88 = 655.
            e.Graphics.DrawLine(pen, 140, 1083 - 533 + y + 29, 189, 1083 - 533 + y + 29);
            e.Graphics.DrawString("（证件号码）", pfont1, System.Drawing.Brushes.Black, 190 + x, 567 + y);
            e.Graphics.DrawLine(pen, 278, 1083 - 533 + y + 29, 451, 1083 - 533 + y + 29);
            e.Graphics.DrawString("办理车辆购置税涉税", pfont1, System.Drawing.Brushes.Black, 452 + x, 567 + y);
            e.Graphics.DrawString("事宜，提供的凭证、资料是真实、可靠、完整的。任何与本申报表有关的往来文件，都可", pfont1, System.Drawing.Brushes.Black, 11 + x, 588 + y);
            e.Graphics.DrawString("交予此人。 ", pfont1, System.Drawing.Brushes.Black, 11 + x, 609 + y);
            e.Graphics.DrawString("委托人（签名或盖章）： ", pfont1, System.Drawing.Brushes.Black, 11 + x, 630 + y);
            e.Graphics.DrawString("被委托人（签名或盖章）： ", pfont1, System.Drawing.Brushes.Black, 301 + x, 630 + y);
            e.Graphics.DrawString("以 下 由 税 务 机 关 填 写", pfont1, System.Drawing.Brushes.Black, 202 + x, 654 + y);
            e.Graphics.DrawString("免（减）税条件代码", pfont1, System.Drawing.Brushes.Black, 11 + x, 678 + y);
            e.Graphics.DrawString("计税价格", pfont1, System.Drawing.Brushes.Black, 32 + x, 701 + y);
            e.Graphics.DrawString("税率", pfont1, System.Drawing.Brushes.Black, 154 + x, 701 + y);
            e.Graphics.DrawString("应纳税额", pfont1, System.Drawing.Brushes.Black, 224 + x, 701 + y);
            e.Graphics.DrawString("免(减)税额", pfont1, System.Drawing.Brushes.Black, 299 + x, 701 + y);
            e.Graphics.DrawString("实纳税额", pfont1, System.Drawing.Brushes.Black, 388 + x, 701 + y);
            e.Graphics.DrawString("滞纳金金额", pfont1, System.Drawing.Brushes.Black, 490 + x, 701 + y);
            e.Graphics.DrawString("受理人：", pfont1, System.Drawing.Brushes.Black, 11 + x, 745 + y);
            e.Graphics.DrawString("年  月  日", pfont1, System.Drawing.Brushes.Black, 38 + x, 870 + y);
            e.Graphics.DrawString("复核人（适用于免、减税", pfont1, System.Drawing.Brushes.Black, 125 + x, 745 + y);
            e.Graphics.DrawString("申报）：", pfont1, System.Drawing.Brushes.Black, 125 + x, 767 + y);
            e.Graphics.DrawString("年  月  日", pfont1, System.Drawing.Brushes.Black, 200 + x, 870 + y);
            e.Graphics.DrawString("主管税务机关（章）", pfont1, System.Drawing.Brushes.Black, 298 + x, 805 + y);
            e.Graphics.DrawString("二", pfont1, System.Drawing.Brushes.Black, 435 + x, 750 + y);
            e.Graphics.DrawString("维", pfont1, System.Drawing.Brushes.Black, 435 + x, 805 + y);
            e.Graphics.DrawString("码", pfont1, System.Drawing.Brushes.Black, 435 + x, 870 + y);

            e.Graphics.DrawString("备注：请于购车之日起60日内办理车辆购置税缴税手续，超过时限会产生滞纳金。", pfont1, System.Drawing.Brushes.Black, 11 + x, 897 + y);

            // Starts the value pass two rows down, where the taxpayer-name row sits between the
            // lines at 60 and 125.
            y = 44;
            // Wraps the name by length: up to 10 characters on one line, up to 20 on two, and up
            // to 30 on three lines of 10. Longer names use 12-character lines in 9-point type,
            // e.g. 35 characters print as 12, 12 and 11.
            if (nsrmcEdit.Text.Length <= 10)
            {
                e.Graphics.DrawString(nsrmcEdit.Text, pfont1, System.Drawing.Brushes.Black, 130 + x, 65 + y - 22);
            }
            else if (nsrmcEdit.Text.Length <= 20)
            {
                e.Graphics.DrawString(nsrmcEdit.Text.Substring(0, 10), pfont1, System.Drawing.Brushes.Black, 130 + x, 65 + y - 30);
                e.Graphics.DrawString(nsrmcEdit.Text.Substring(10), pfont1, System.Drawing.Brushes.Black, 130 + x, 65 + y - 14);
            }
            else if (nsrmcEdit.Text.Length <= 30)
            {
                e.Graphics.DrawString(nsrmcEdit.Text.Substring(0, 10), pfont1, System.Drawing.Brushes.Black, 130 + x, 65 + y - 41);
                e.Graphics.DrawString(nsrmcEdit.Text.Substring(10, 10), pfont1, System.Drawing.Brushes.Black, 130 + x, 65 + y - 22);
                e.Graphics.DrawString(nsrmcEdit.Text.Substring(20), pfont1, System.Drawing.Brushes.Black, 130 + x, 65 + y - 3);
            }
            else
            {
                System.Drawing.Font pfont0 = new System.Drawing.Font(new System.Drawing.FontFamily("宋体"), 9);
                e.Graphics.DrawString(nsrmcEdit.Text.Substring(0, 12), pfont0, System.Drawing.Brushes.Black, 130 + x, 65 + y - 41);
                e.Graphics.DrawString(nsrmcEdit.Text.Substring(12, 12), pfont0, System.Drawing.Brushes.Black, 130 + x, 65 + y - 22);
                e.Graphics.DrawString(nsrmcEdit.Text.Substring(24), pfont0, System.Drawing.Brushes.Black, 130 + x, 65 + y - 3);
            }
            // Empty 12-unit boxes for the three declaration types are drawn unticked; the
            // on-screen check boxes for them are hidden and not read here.
            e.Graphics.DrawRectangle(pen, 430 + x, 65 + y - 22, 12, 12);
            e.Graphics.DrawString("征税", pfont1, System.Drawing.Brushes.Black, 445 + x, 65 + y - 22);
            e.Graphics.DrawRectangle(pen, 484 + x, 65 + y - 22, 12, 12);
            e.Graphics.DrawString("免税", pfont1, System.Drawing.Brushes.Black, 499 + x, 65 + y - 22);
            e.Graphics.DrawRectangle(pen, 536 + x, 65 + y - 22, 12, 12);
            e.Graphics.DrawString("减税", pfont1, System.Drawing.Brushes.Black, 551 + x, 65 + y - 22);
            e.Graphics.DrawString(zjmcComboBox.Text, pfont1, System.Drawing.Brushes.Black, 130 + x, 87 + y);
            e.Graphics.DrawString(zjhmEdit.Text, pfont1, System.Drawing.Brushes.Black, 415 + x, 87 + y);
            y = y + 44;
            e.Graphics.DrawString(lxdhEdit.Text, pfont1, System.Drawing.Brushes.Black, 130 + x, 108 + y - 22);
            // Splits the address into 13-character lines, one to three of them. The designer
            // limits the box to 39 characters, which is exactly three lines.
            if (dzEdit.Text.Length <= 13)
            {
                e.Graphics.DrawString(dzEdit.Text, pfont1, System.Drawing.Brushes.Black, 415 + x, 108 + y - 22);
            }
            else if (dzEdit.Text.Length <= 26)
            {
                e.Graphics.DrawString(dzEdit.Text.Substring(0, 13), pfont1, System.Drawing.Brushes.Black, 415 + x, 108 + y - 30);
                e.Graphics.DrawString(dzEdit.Text.Substring(13), pfont1, System.Drawing.Brushes.Black, 415 + x, 108 + y - 14);
            }
            else
            {
                e.Graphics.DrawString(dzEdit.Text.Substring(0, 13), pfont1, System.Drawing.Brushes.Black, 415 + x, 108 + y - 41);
                e.Graphics.DrawString(dzEdit.Text.Substring(13, 13), pfont1, System.Drawing.Brushes.Black, 415 + x, 108 + y - 22);
                e.Graphics.DrawString(dzEdit.Text.Substring(26), pfont1, System.Drawing.Brushes.Black, 415 + x, 108 + y - 3);
            }
            e.Graphics.DrawString(hgzbhEdit.Text, pfont1, System.Drawing.Brushes.Black, 130 + x, 138 + y);
            e.Graphics.DrawString(clsbdhEdit.Text, pfont1, System.Drawing.Brushes.Black, 415 + x, 138 + y);
            e.Graphics.DrawString(cpxhEdit.Text, pfont1, System.Drawing.Brushes.Black, 130 + x, 174 + y);
            e.Graphics.DrawString(plEdit.Text, pfont1, System.Drawing.Brushes.Black, 130 + x, 205 + y);
            e.Graphics.DrawString(fpdmEdit.Text, pfont1, System.Drawing.Brushes.Black, 415 + x, 205 + y);
            e.Graphics.DrawString(fphmEdit.Text, pfont1, System.Drawing.Brushes.Black, 130 + x, 250 + y);
            e.Graphics.DrawString(bhsjEdit.Text, pfont1, System.Drawing.Brushes.Black, 415 + x, 250 + y);
            // The certificate number is printed a second time in the customs payment-document
            // number cell.
            e.Graphics.DrawString(hgzbhEdit.Text, pfont1, System.Drawing.Brushes.Black, 415 + x, 284 + y);
            e.Graphics.DrawString(gswsjgEdit.Text, pfont1, System.Drawing.Brushes.Black, 130 + x, 307 + y);
            e.Graphics.DrawString(gsEdit.Text, pfont1, System.Drawing.Brushes.Black, 308 + x, 307 + y);
            e.Graphics.DrawString(xfsEdit.Text, pfont1, System.Drawing.Brushes.Black, 514 + x, 307 + y);
            e.Graphics.DrawString(gzrqEdit.Text, pfont1, System.Drawing.Brushes.Black, 130 + x, 384 + y);
            e.Graphics.DrawString(sbjsjgEdit.Text, pfont1, System.Drawing.Brushes.Black, 308 + x, 384 + y);
            e.Graphics.DrawString(mjstjdmEdit.Text, pfont1, System.Drawing.Brushes.Black, 514 + x, 384 + y);
            e.Graphics.DrawString(sfbldjEdit.Text, pfont1, System.Drawing.Brushes.Black, 130 + x, 426 + y);
            e.Graphics.DrawString(ndjddEdit.Text, pfont1, System.Drawing.Brushes.Black, 308 + x, 426 + y);
            e.Graphics.DrawString(slEdit.Text, pfont1, System.Drawing.Brushes.Black, 157 + x, 722 + y);

            // Collects the fields for the QR payload. The ID type uses the same two-character rule
            // as XmlInfo before it is reduced, so "10-身份证" gives "10" and the dashless entry gives
            // "90".
            String szGfmc = dtData.Rows[0]["GFMC"].ToString();
            String szGflxdh = "";
            if ("统一社会信用代码证" == zjmcComboBox.Text) {
                szGflxdh = "90";
            } else {
                szGflxdh = zjmcComboBox.Text.Substring( 0, 2 );
            }
            String szGfsbh = zjhmEdit.Text;
            String szGfdh = lxdhEdit.Text;
            String szGfyb = ybEdit.Text;
            String szGfdz = dzEdit.Text;
            String szSctwz = dtData.Rows[0]["XFDZ"].ToString();
            String szPl = plEdit.Text;
            String szMdd = dtData.Rows[0]["MDD"].ToString();
            String szZzjg = dtData.Rows[0]["YYZZH"].ToString();
            String szJkm = dtData.Rows[0]["TYDH"].ToString();
            if ( !String.IsNullOrWhiteSpace( szJkm ) ) {
                szJkm = "Y";
            } else {
                szJkm = "N";
            }
            String szCjbh = dtData.Rows[0]["XHD"].ToString();
            String szHgzh = dtData.Rows[0]["ZHD"].ToString();
            // Takes the first ten characters of KPRQ as the date; a shorter value throws.
            String szKprq = dtData.Rows[0]["KPRQ"].ToString().Substring( 0, 10 );
            String szXfsbh = dtData.Rows[0]["XFSH"].ToString();
            // The variables named after the machine number and the invoice identifier actually
            // hold the padded invoice number and the invoice code from the screen.
            String szJqbh = fphmEdit.Text;
            String szFpsbh = fpdmEdit.Text;
            String szHj = dtData.Rows[0]["SJHJ"].ToString();
            String szSe = dtData.Rows[0]["HJSE"].ToString();
            String szJdsl = "0.0";
            String sBlxe = "0.0";
            String szSl = dtData.Rows[0]["SLV"].ToString();
            String Bs = "1";
            String szXhmc = dtData.Rows[0]["XFMC"].ToString();
            String szXhdz = dtData.Rows[0]["XFDZDH"].ToString();
            String szDh = dtData.Rows[0]["XFDH"].ToString();
            String szXfhydm = dtData.Rows[0]["HYBM"].ToString();
            // The handler name comes from the INI key JBR.
            String szJbr = INIhelp.GetValue("JBR");

            // Joins 29 fields with "~" and wraps the model in ['...'], ending with a fixed "0.00".
            // The position of each field matters to whatever reads the code.
            String szAllInfo = szGfmc + "~"
                                                + szGflxdh + "~"
                                                + szGfsbh + "~"
                                                + szGfdh + "~"
                                                + szGfyb + "~"
                                                + szGfdz + "~"
                                                + "['"
                                                + szSctwz
                                                + "']~"
                                                + szPl + "~"
                                                + szMdd + "~"
                                                + szZzjg + "~"
                                                + szJkm + "~"
                                                + szCjbh + "~"
                                                + szHgzh + "~"
                                                + szKprq + "~"
                                                + szXfsbh + "~"
                                                + szJqbh + "~"
                                                + szFpsbh + "~"
                                                + szHj + "~"
                                                + szSe + "~"
                                                + szJdsl + "~"
                                                + sBlxe + "~"
                                                + szSl + "~"
                                                + Bs + "~"
                                                + szXhmc + "~"
                                                + szXhdz + "~"
                                                + szDh + "~"
                                                + szXfhydm + "~"
                                                + szJbr + "~"
                                                + "0.00";
            // The payload is GB2312 bytes in Base64 between "START:" and ":END", so the tildes and
            // Chinese text survive as QR-safe ASCII.
            System.Drawing.Bitmap QrCode = CreateQRCode("START:" + EncodeBase64("GB2312", szAllInfo) + ":END");
            // With y = 88 here, the image box starts at (457, 827) and is 2 + 610 - 457 = 155 wide
            // and 88 + 860 + 30 - 739 - 88 = 151 high, filling the bottom-right cell; DrawImage
            // scales the bitmap to fit.
            e.Graphics.DrawImage(QrCode, new System.Drawing.Rectangle(457 + x, 739 + y, (int)(2 + x +  width_total - 457f + x), (int)(y + heigh_total + 30f - 739f - y )));

            y = 0;
            // Grid pass: horizontal lines use the same base offsets and 44 steps as the captions,
            // so each line falls between two rows of text.
            e.Graphics.DrawLine(pen, 2 + x, 60 + y, 2 + x + width_total, 60 + y);
            y = y + 44;
            e.Graphics.DrawLine(pen, 2 + x, 81 + y, 2 + x + width_total, 81 + y);
            e.Graphics.DrawLine(pen, 2 + x, 103 + y, 2 + x + width_total, 103 + y);
            y = y + 44;
            e.Graphics.DrawLine(pen, 2 + x, 125 + y, 2 + x + width_total, 125 + y);
            e.Graphics.DrawLine(pen, 2 + x, 169 + y, 2 + x + width_total, 169 + y);
            e.Graphics.DrawLine(pen, 2 + x, 191 + y, 2 + x + width_total, 191 + y);
            e.Graphics.DrawLine(pen, 2 + x, 235 + y, 2 + x + width_total, 235 + y);
            e.Graphics.DrawLine(pen, 2 + x, 279 + y, 2 + x + width_total, 279 + y);
            e.Graphics.DrawLine(pen, 2 + x, 301 + y, 2 + x + width_total, 301 + y);
            e.Graphics.DrawLine(pen, 2 + x, 323 + y, 2 + x + width_total, 323 + y);
            e.Graphics.DrawLine(pen, 2 + x, 367 + y, 2 + x + width_total, 367 + y);
            e.Graphics.DrawLine(pen, 2 + x, 411 + y, 2 + x + width_total, 411 + y);
            e.Graphics.DrawLine(pen, 2 + x, 455 + y, 2 + x + width_total, 455 + y);
            e.Graphics.DrawLine(pen, 2 + x, 542 + y, 2 + x + width_total, 542 + y);
            e.Graphics.DrawLine(pen, 2 + x, 650 + y, 2 + x + width_total, 650 + y);
            e.Graphics.DrawLine(pen, 2 + x, 672 + y, 2 + x + width_total, 672 + y);
            e.Graphics.DrawLine(pen, 2 + x, 695 + y, 2 + x + width_total, 695 + y);
            e.Graphics.DrawLine(pen, 2 + x, 717 + y, 2 + x + width_total, 717 + y);
            e.Graphics.DrawLine(pen, 2 + x, 739 + y, 2 + x + width_total, 739 + y);
            e.Graphics.DrawLine(pen, 2 + x, 60 + y + heigh_total - 30f, 2 + x + width_total, 60 + y + heigh_total - 30f);
            e.Graphics.DrawLine(pen, 2 + x, 60 + y + heigh_total, 2 + x + width_total, 60 + y + heigh_total);
            // Vertical dividers use y = 88 so they line up with the horizontals, which ended at
            // the same offset. The "- 88" terms pull the top ends back to y = 60.
            y = 88;
            e.Graphics.DrawLine(pen, 120 + x, 60 + y - 88, 120 + x, 279 + y);
            e.Graphics.DrawLine(pen, 296 + x, 60 + y - 88, 296 + x, 169 + y);
            e.Graphics.DrawLine(pen, 394 + x, 60 + y - 88, 394 + x, 169 + y);
            e.Graphics.DrawLine(pen, 296 + x, 191 + y, 296 + x, 279 + y);
            e.Graphics.DrawLine(pen, 394 + x, 191 + y, 394 + x, 279 + y);
            e.Graphics.DrawLine(pen, 120 + x, 301 + y, 120 + x, 455 + y);
            e.Graphics.DrawLine(pen, 219 + x, 301 + y, 219 + x, 455 + y);
            e.Graphics.DrawLine(pen, 394 + x, 279 + y, 394 + x, 301 + y);
            e.Graphics.DrawLine(pen, 296 + x, 301 + y, 296 + x, 455 + y);
            e.Graphics.DrawLine(pen, 394 + x, 301 + y, 394 + x, 411 + y);
            e.Graphics.DrawLine(pen, 510 + x, 301 + y, 510 + x, 411 + y);
            e.Graphics.DrawLine(pen, 120 + x, 695 + y, 120 + x, 60 + y + heigh_total - 30f);
            e.Graphics.DrawLine(pen, 219 + x, 672 + y, 219 + x, 739 + y);
            e.Graphics.DrawLine(pen, 296 + x, 695 + y, 296 + x, 60 + y + heigh_total - 30f);
            e.Graphics.DrawLine(pen, 380 + x, 695 + y, 380 + x, 739 + y);
            e.Graphics.DrawLine(pen, 430 + x, 739 + y, 430 + x, 60 + y + heigh_total - 30f);
            e.Graphics.DrawLine(pen, 457 + x, 695 + y, 457 + x, 60 + y + heigh_total - 30f);

            y = 0;
            // The outer side borders run from 60 to 1008, meeting the bottom horizontal line drawn
            // with y = 88.
            e.Graphics.DrawLine(pen, 2 + x, 60 + y, 2 + x, 60 + y + heigh_total + 88);
            e.Graphics.DrawLine(pen, 2 + x + width_total, 60 + y, 2 + x + width_total, 60 + y + heigh_total + 88);
        }

        /// <summary>
        /// 生成二维码
        /// </summary>
        public Bitmap CreateQRCode( String content )
        {
            // Builds the QR matrix at error-correction level Q. GetGraphic renders 3 pixels per
            // module, black on white, with no logo and with the quiet zone. The caller draws the
            // bitmap into a fixed box, so larger payloads give smaller modules.
            QRCodeGenerator generator = new QRCodeGenerator();
            QRCodeData data = generator.CreateQrCode( content, QRCodeGenerator.ECCLevel.Q );
            QRCode code = new QRCode( data );
            return code.GetGraphic( 3, Color.Black, Color.White, null, 0, 0, true );
        }

        /// <summary>
        /// 将明文转换为base64加密字符串
        /// </summary>
        public string EncodeBase64( String code_type, string code )
        {
            m_log.Debug("EncodeBase64 Begin" );
            m_log.Debug("code_type:" + code_type );
            m_log.Debug( code );
            string encode = "";
            // GB2312 is used for the QR payload. The encoding lookup sits outside the try, so an
            // unknown encoding name throws to the caller; the fallback to the original text only
            // covers the Base64 step.
            byte[] bytes = Encoding.GetEncoding( code_type ).GetBytes( code );
            try
            {
                encode = Convert.ToBase64String( bytes );
            }
            catch
            {
                encode = code;
            }
            m_log.Debug( encode );
            m_log.Debug("EncodeBase64 End" );
            return encode;
        }
        /// <summary>
        /// base64解密,解密失败则返回原字符串
        /// </summary>
        public string DecodeBase64( String code_type, string code )
        {
            // Reverses EncodeBase64: Base64 text to bytes, then bytes to a string in the given
            // encoding. Invalid Base64 or an unknown encoding falls into the catch, and the input
            // is returned unchanged, so callers cannot tell a failed decode from a plain value.
            m_log.Debug("DecodeBase64 Begin" );
            m_log.Debug("code_type:" + code_type );
            m_log.Debug( code );
            string decode = "";
            try
            {
                byte[] bytes = Convert.FromBase64String( code );
                decode = Encoding.GetEncoding( code_type ).GetString( bytes );
            }
            catch
            {
                decode = code;
            }
            m_log.Debug( decode );
            m_log.Debug("DecodeBase64 Begin" );
            return decode;
        }

    }
}
