/*
 * Runs client code that talks to the server started by ServerFixture, then checks the server's
 * state through RemotingWebServer. NewRecord creates a record in a given group of the mDb database
 * and returns its id, parsed from ReturnInfo.Info. Both tests use it to make the group or record
 * they work on.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Miderel.Base;
using Miderel.Common;
using Miderel.Ctrl;
using Miderel.Ctrl.Editor;
using Miderel.Web;
using Xunit;
using static Miderel.Tests.FormDriver;

namespace Miderel.Tests
{
    /// <summary>
    /// RemotingWebServer against the stand-in: each kind of call does its work on the server's state.
    /// </summary>
    [Collection("Server")]
    public class ProtocolTests
    {
        private readonly int mDb = SysDbDefines.资讯库标识;

        public ProtocolTests(ServerFixture pServer)
        {
        }

        private uint NewRecord(string pGroup)
        {
            CRecord rec = new CRecord();
            rec.Meta = new string[10];
            rec.Meta[0] = "测试记录";
            rec.Meta[1] = pGroup;
            ReturnInfo ri = RemotingWebServer.CreateRecord(mDb, rec);
            Assert.True(ri.Result, ri.Info);
            return uint.Parse(ri.Info);
        }

        [Fact]
        public void ContentManagerDeletesTheSelectedGroupByItsPath()
        {
            uint id = NewRecord("/待删分组");
            RemotingWebServer.DeleteRecord(mDb, id, "/待删分组");
            CtrlContentManager ctrl = new CtrlContentManager();
            ctrl.Init("新闻资讯");
            TreeView tree = Field<TreeView>(ctrl, "TView");
            // Only the children of the first root node are searched. If no path matches, no node
            // is selected.
            foreach (TreeNode n in tree.Nodes[0].Nodes)
            {
                if (((FolderNode)n.Tag).Path == "/待删分组")
                {
                    tree.SelectedNode = n;
                }
            }
            // The handler runs with the tree's current selection, and the group list fetched
            // afterwards must no longer have that path.
            Call(ctrl, "MenuFolderDelete_Click", null, EventArgs.Empty);
            Assert.DoesNotContain(RemotingWebServer.GetGroupList(mDb), g => g.Name == "/待删分组");
        }

        [Fact]
        public void AttachmentUploadedInTwoPartsIsListedWithItsFullLength()
        {
            uint id = NewRecord("/附件");
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[30000]);
            CObject obj = new CObject();
            obj.MetaID = id;
            DoWorkEventArgs e = new DoWorkEventArgs(file);
            // The handler reads the file path from the DoWorkEventArgs argument and stores its
            // outcome in e.Result, which must be true.
            Call(new FrmUploadDbFile(mDb, obj), "backgroundWorker1_DoWork", null, e);
            File.Delete(file);
            Assert.True((bool)e.Result);

            CObject[] list = RemotingWebServer.GetRecordFileObjects(mDb, id);
            Assert.Single(list);
            // The upload must have filled obj.ID, and the listed object must report all 30000
            // bytes as its length.
            Assert.Equal(obj.ID.ID, list[0].ID.ID);
            Assert.Equal(30000u, list[0].Length);
        }
    }
}
