/*
 * Runs the chat BLL end to end against the test database: it adds two messages in site 101, then
 * reads, updates, counts, pages and lists them, and finally deletes one and checks what remains.
 */
using System.Data;
using System.Data.SqlClient;
using BralaRia.ClassManager.BLL;
using BralaRia.ClassManager.Model;
using Xunit;

namespace GamesClassManager.Tests
{
    public class ChatTests : DbTest
    {
        [Fact]
        public void ChatMessages()
        {
            var bll = new wap2_games_chat_BLL(Instance);
            var first = new wap2_games_chat_Model { siteid = 101, gameEn = "stone", gameCn = "石头", userid = 7, nickName = "张三", content = "你好 [b]", addtime = At(1), ischeck = 0, HangBiaoShi = 1 };
            int id = bll.Add(first);
            int newest = bll.Add(new wap2_games_chat_Model { siteid = 101, gameEn = "war", gameCn = "军团", userid = 8, nickName = "李四", content = "a[b]c", addtime = At(2), ischeck = 1, HangBiaoShi = 2 });

            var read = bll.GetModel(id);
            Assert.Equal("张三", read.nickName);
            Assert.Equal("你好 [b]", read.content);
            Assert.Equal(At(1), read.addtime);
            Assert.Equal(1, read.HangBiaoShi);

            read.content = "改过";
            read.ischeck = 1;
            bll.Update(read);
            Assert.Equal("改过", bll.GetModel(id).content);

            AssertLists(bll, "siteid=101", newest);
            // Chinese text in a condition, also through the paging procedure's VarChar @strWhere
            Assert.Equal(1, bll.GetListCount("siteid=101 and ischeck=1 and nickName='张三'"));
            DataTable page = bll.GetList(5, 1, "siteid=101 and nickName='李四'", "id,nickName", "id", 0, 1).Tables[0];
            Assert.Single(page.Rows);
            Assert.Equal("李四", page.Rows[0]["nickName"]);

            var list = bll.GetListVo(10, 1, "siteid=101", "*", "id", 0, 0);
            Assert.Equal(2, list.Count);
            Assert.Equal("改过", list[0].content);
            // The list gives brackets in content back as full-width characters, while GetModel
            // above returned "你好 [b]" exactly as it was stored.
            Assert.Equal("a［b］c", list[1].content);

            bll.Delete(id);
            Assert.Null(bll.GetModel(id));
            // An unknown column in the condition reaches the caller as the SqlException that
            // SqlClient raises for a server error.
            Assert.Throws<SqlException>(() => bll.GetListCount("nosuchcolumn=1"));
            Assert.Equal(1, bll.GetListCount("siteid=101"));
        }
    }
}
