/*
 * Windows Forms dialog that imports invoice rows from the db.dll file in a folder the user picks.
 * chosefile_Click only fills the path box. inputdatabtn_Click then works in this order: it checks
 * the path, copies db.dll to the temp directory, opens the copy, reads the list of code/number
 * pairs, inserts each pair missing from tab_BillInfo, and closes and deletes the copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using log4net;

namespace CLGZNSSB
{
	public class InputDataWnd : Form
	{
		private IContainer components;

		private Label label1;

		private TextBox selectpath;

		private Button chosefile;

		private Button inputdatabtn;

		private Button quitbtn;

		private ILog m_log = LogManager.GetLogger("log");

		public InputDataWnd()
		{
			InitializeComponent();
		}

		private void chosefile_Click(object sender, EventArgs e)
		{
			using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
			{
				if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
				{
					selectpath.Text = folderBrowserDialog.SelectedPath;
				}
			}
		}

		private void inputdatabtn_Click(object sender, EventArgs e)
		{
			string path = selectpath.Text;
			if ("" == path)
			{
				MessageBox.Show("请选择车辆购置税纳税申报表安装目录", "提示");
			}
			else
			{
				// The folder name must contain the same text shown in the prompt label, or the
				// import stops here.
				if (!path.Contains("车辆购置税纳税申报表"))
				{
					MessageBox.Show("请选择车辆购置税纳税申报表安装目录", "提示");
				}
				else
				{
					path += "\\db.dll";
					if (!File.Exists(path))
					{
						MessageBox.Show("未找到目录中的数据文件", "提示");
					}
					else
					{
						// The copy overwrites any earlier temp db.dll, and all later queries read
						// the copy.
						string copyPath = Path.Combine(Path.GetTempPath(), "db.dll");
						File.Copy(path, copyPath, true);
						if (HX.InterfaceCall.OpenSqlite(copyPath) != 0)
						{
							MessageBox.Show("打开数据库失败", "提示");
						}
						else
						{
							StringBuilder invoiceBuffer = new StringBuilder(25600);
							HX.InterfaceCall.QueryInvoice(invoiceBuffer);
							string invoices = invoiceBuffer.ToString();
							if (invoices.Length > 0)
							{
								// The last character is dropped before splitting, e.g. "A,1+B,2+"
								// becomes "A,1+B,2", which splits into "A,1" and "B,2".
								invoices = invoices.Substring(0, invoices.Length - 1);
							}
							List<string> invoiceList = new List<string>(invoices.Split(new[] { '+' }, StringSplitOptions.RemoveEmptyEntries));
							if (invoiceList.Count == 0)
							{
								MessageBox.Show("未找到可导入的数据", "提示");
							}
							else
							{
								string insertSql = "insert into tab_BillInfo(BILLID,nsryb,nsrdh,nsrdz,zjzl_dm,zjzl_mc,fphm,fpdm,skm,jshj,zgswjgdm,zgswjgmc,khyh,zh,dw,scqy_mc,dz,kprq,nsrsbh,zzssl,cjhm,jkzmsh,dh,kpr,cpxh,cllx_mc,ghdw,fdjhm,hgzh,xhdwmc,sjdh,cd,xcrs,ghfsbh,sksbbh,kplx,bhs_je,se,djzclx_dm,Pl,state,sfzhm,jkbz,HYDM,yb) values('";
								for (int i = 0; i < invoiceList.Count; i++)
								{
									// Each entry needs a comma: field 0 is used as fpdm and field
									// 1 as fphm, and an entry without a comma throws here.
									string fpdm = invoiceList[i].Split(',')[0];
									string fphm = invoiceList[i].Split(',')[1];
									if (!IsExistBillID(fpdm, fphm))
									{
										string commandText = "select * from tab_BillInfo WHERE fpdm = '" + EscapeSql(fpdm) + "' AND fphm = '" + EscapeSql(fphm) + "';";
										StringBuilder record = new StringBuilder(25600);
										// On a nonzero result the copy is closed and deleted and
										// the method returns, but rows inserted for earlier
										// entries stay.
										if (HX.InterfaceCall.QuerySqlite(commandText, record) != 0)
										{
											HX.InterfaceCall.CloseSqlite();
											File.Delete(copyPath);
											MessageBox.Show("查询数据失败", "提示");
											return;
										}
										// The fetched record text sits between "values('" and
										// "');", so it must already be in the form of the quoted
										// value list.
										HX.EnvHelper.ExecuteCommandDbEx(insertSql + record + "');", "");
									}
								}
								// If closing fails, the temp copy is left in place.
								if (HX.InterfaceCall.CloseSqlite() != 0)
								{
									MessageBox.Show("关闭数据失败", "提示");
								}
								else
								{
									if (File.Exists(copyPath))
									{
										File.Delete(copyPath);
									}
									MessageBox.Show("数据导入成功", "提示");
								}
							}
						}
					}
				}
			}
		}

		private void quitbtn_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Returns true when tab_BillInfo already has any row with this code and number, so an
		/// invoice is never inserted twice.
		/// </summary>
		private bool IsExistBillID(string Fpdm, string Fphm)
		{
			string wherestr = " where fphm = '" + EscapeSql(Fphm) + "' AND fpdm = '" + EscapeSql(Fpdm) + "';";
			if (HX.EnvHelper.ExecuteCommandDbEx("select * from tab_BillInfo " + wherestr, "").Rows.Count == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Doubles each single quote so a value cannot end the quoted SQL literal, e.g. O'K becomes
		/// O''K; null passes through unchanged.
		/// </summary>
		private static string EscapeSql(string value)
		{
			if (value == null)
			{
				return value;
			}
			return value.Replace("'", "''");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.selectpath = new System.Windows.Forms.TextBox();
			this.chosefile = new System.Windows.Forms.Button();
			this.inputdatabtn = new System.Windows.Forms.Button();
			this.quitbtn = new System.Windows.Forms.Button();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(23, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(209, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "请选择车辆购置税纳税申报表安装目录";
			this.selectpath.Location = new System.Drawing.Point(25, 34);
			this.selectpath.Name = "selectpath";
			this.selectpath.Size = new System.Drawing.Size(559, 21);
			this.selectpath.TabIndex = 1;
			this.chosefile.Location = new System.Drawing.Point(25, 70);
			this.chosefile.Name = "chosefile";
			this.chosefile.Size = new System.Drawing.Size(182, 35);
			this.chosefile.TabIndex = 2;
			this.chosefile.Text = "选择目录";
			this.chosefile.UseVisualStyleBackColor = true;
			this.chosefile.Click += new System.EventHandler(chosefile_Click);
			this.inputdatabtn.Location = new System.Drawing.Point(214, 70);
			this.inputdatabtn.Name = "inputdatabtn";
			this.inputdatabtn.Size = new System.Drawing.Size(182, 35);
			this.inputdatabtn.TabIndex = 2;
			this.inputdatabtn.Text = "数据导入";
			this.inputdatabtn.UseVisualStyleBackColor = true;
			this.inputdatabtn.Click += new System.EventHandler(inputdatabtn_Click);
			this.quitbtn.Location = new System.Drawing.Point(402, 70);
			this.quitbtn.Name = "quitbtn";
			this.quitbtn.Size = new System.Drawing.Size(182, 35);
			this.quitbtn.TabIndex = 2;
			this.quitbtn.Text = "退出";
			this.quitbtn.UseVisualStyleBackColor = true;
			this.quitbtn.Click += new System.EventHandler(quitbtn_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(613, 136);
			base.Controls.Add(this.quitbtn);
			base.Controls.Add(this.inputdatabtn);
			base.Controls.Add(this.chosefile);
			base.Controls.Add(this.selectpath);
			base.Controls.Add(this.label1);
			base.Name = "InputDataWnd";
			this.Text = "导入数据";
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
