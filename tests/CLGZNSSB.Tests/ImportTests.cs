/*
 * Tests the import window InputDataWnd, got from Program.CreateWindow with no arguments.
 * DeclarationProgram builds a folder named 车辆购置税纳税申报表 holding a db.dll with a tab_BillInfo row per
 * given invoice number. Import puts a path into selectpath and returns the single message the
 * import button gives. The tests check that only unsaved invoices are added, the message for each
 * kind of bad folder or file, the folder dialog, and the quit buttons of both windows.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CLGZNSSB.Tests
{
    public class ImportTests
    {
        /// <summary>The columns of the declaration program's tab_BillInfo, in the order of inputdatabtn_Click's insert.</summary>
        private static readonly string[] Columns = ("BILLID,nsryb,nsrdh,nsrdz,zjzl_dm,zjzl_mc,fphm,fpdm,skm,jshj,zgswjgdm,zgswjgmc,khyh,zh,dw,scqy_mc,dz,kprq,"
            + "nsrsbh,zzssl,cjhm,jkzmsh,dh,kpr,cpxh,cllx_mc,ghdw,fdjhm,hgzh,xhdwmc,sjdh,cd,xcrs,ghfsbh,sksbbh,kplx,bhs_je,se,djzclx_dm,Pl,state,"
            + "sfzhm,jkbz,HYDM,yb").Split(',');

        /// <summary>A declaration program's folder with a db.dll holding the records of the given invoice numbers.</summary>
        private static string DeclarationProgram(TestData data, params string[] fphms)
        {
            string dir = Path.Combine(data.Dir, "车辆购置税纳税申报表");
            Directory.CreateDirectory(dir);
            string db = Path.Combine(dir, "db.dll");
            // The columns have no declared types, so SQLite keeps each value as it is inserted.
            TestData.Execute(db, "create table tab_BillInfo(" + string.Join(",", Columns) + ")");
            foreach (string fphm in fphms)
            {
                // fpdm is the test code and fphm is @h; every other column is @v joined to its own
                // name by SQLite's ||. With "imported-" passed for @v, column nsrdh holds
                // "imported-nsrdh".
                string values = string.Join(",", Columns.Select(c => c == "fpdm" ? "'" + TestData.Fpdm + "'" : c == "fphm" ? "@h" : "@v || '" + c + "'"));
                TestData.Execute(db, "insert into tab_BillInfo values(" + values + ")", "imported-", fphm);
            }
            return dir;
        }

        private static string Import(InputDataWnd window, string path)
        {
            Ui.SetText(window, "selectpath", path);
            // The click must show exactly one message, either the success text or the reason the
            // import failed.
            return Ui.Click(window, "inputdatabtn_Click").Single();
        }

        [Fact]
        public void Import_inserts_the_records_not_yet_saved()
        {
            using (TestData data = new TestData())
            {
                using (CLGZNSSGBWnd_Ex form = data.Open("00000001"))
                {
                    DeclarationTests.FillRequired(form);
                    Ui.Call(form, "InsertTable");
                }
                // 00000001 is already saved with a phone number, while 00000009 exists only in
                // db.dll.
                string dir = DeclarationProgram(data, "00000001", "00000009");
                using (InputDataWnd window = (InputDataWnd)Program.CreateWindow(new string[0]))
                {
                    Assert.Equal("数据导入成功", Import(window, dir));
                }

                DataRow[] saved = data.Saved();
                Assert.Equal(2, saved.Length);
                // The saved 00000001 keeps the form's phone, not "imported-nsrdh", so an existing
                // record is neither replaced nor duplicated.
                Assert.Equal("13800000000", saved.Single(r => (string)r["fphm"] == "00000001")["nsrdh"]);
                DataRow imported = saved.Single(r => (string)r["fphm"] == "00000009");
                // Every other column of the new record, including BILLID and state, must come over
                // from db.dll unchanged.
                foreach (string column in Columns.Where(c => c != "fpdm" && c != "fphm"))
                {
                    Assert.Equal("imported-" + column, imported[column]);
                }
                Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "db.dll")));
            }
        }

        [Fact]
        public void Choose_folder_puts_the_chosen_folder_into_the_path()
        {
            using (TestData data = new TestData())
            using (InputDataWnd window = (InputDataWnd)Program.CreateWindow(new string[0]))
            {
                // Acts as a user in the folder dialog: it selects the Personal node under the
                // first root node and presses OK.
                Ui.Click(window, "chosefile_Click", dialog =>
                {
                    TreeView tree = dialog.Controls.OfType<TreeView>().Single();
                    tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Personal");
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                    return DialogResult.OK;
                });
                Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Ui.Text(window, "selectpath"));
            }
        }

        [Fact]
        public void Import_names_what_is_wrong_with_the_folder_or_its_file()
        {
            using (TestData data = new TestData())
            using (InputDataWnd window = (InputDataWnd)Program.CreateWindow(new string[0]))
            {
                Assert.Equal("请选择车辆购置税纳税申报表安装目录", Import(window, ""));
                // data.Dir is not named 车辆购置税纳税申报表 and gets the same prompt as an empty path,
                // while a folder with that name moves on to the file checks below.
                Assert.Equal("请选择车辆购置税纳税申报表安装目录", Import(window, data.Dir));

                string dir = Path.Combine(data.Dir, "车辆购置税纳税申报表");
                Directory.CreateDirectory(dir);
                Assert.Equal("未找到目录中的数据文件", Import(window, dir));

                // A file that exists but is no database gives the open-failure message, not the
                // missing-file one.
                File.WriteAllText(Path.Combine(dir, "db.dll"), "this is not a database file, it is long enough to be read as one");
                Assert.Equal("打开数据库失败", Import(window, dir));

                File.Delete(Path.Combine(dir, "db.dll"));
                // DeclarationProgram reuses the same folder here: the table exists but has no
                // rows, so the import reports no data and saves nothing.
                Assert.Equal("未找到可导入的数据", Import(window, DeclarationProgram(data)));
                Assert.Empty(data.Saved());
            }
        }

        [Fact]
        public void Quit_closes_either_window()
        {
            using (TestData data = new TestData())
            {
                // Both window kinds are checked alike: shown, quit, then expected to be disposed.
                Form[] windows = { data.Open("00000001"), Program.CreateWindow(new string[0]) };
                foreach (Form window in windows)
                {
                    window.Show();
                    Ui.Click(window, "quitbtn_Click");
                    Assert.True(window.IsDisposed);
                }
            }
        }
    }
}
