/*
 * Tests the clan BLL classes against the test database, each test in its own site id from 501 to
 * 506, and its conditions filter on that siteid so rows of other tests stay out of its counts.
 * Most tests start with the Records helper, passing a delegate that reads a record back by id.
 * They then check fields filled from other tables, lookups that need a second key, and deletion.
 */
using System;
using BralaRia.ClassManager.BLL;
using BralaRia.ClassManager.Model;
using Xunit;

namespace GamesClassManager.Tests
{
    public class ClanTests : DbTest
    {
        [Fact]
        public void Clans()
        {
            var bll = new wap_clan_list_BLL(Instance);
            long id = Records<wap_clan_list_Model>(bll, 501, get: x => bll.GetModel((int)x));
            Assert.True(bll.GetModel((int)id).clan_join);
            bll.Delete((int)id);
            Assert.Null(bll.GetModel((int)id));
        }

        [Fact]
        public void Fights()
        {
            var bll = new wap_clan_pk_BLL(Instance);
            string[] view = { "nickname" };
            long id = Records<wap_clan_pk_Model>(bll, 502, view, get: x => bll.GetModel((int)x));
            var fight = bll.GetModel((int)id);
            fight.userid = 50201;
            fight.attacktime = DateTime.Now.AddMinutes(-30);
            bll.Update(fight);
            // The user is added after the fight is saved, yet the next read shows its nickname and
            // idname, so these come from the user record when the fight is read.
            AddUser(50201, "战神", "zs50201");
            var shown = bll.GetModel("siteid=502 and id=" + id);
            Assert.Equal(("战神", "zs50201"), (shown.nickname, shown.idname));
            // passTime is checked as the minutes since attacktime: set 30 minutes ago, it should
            // give 30, and the range allows for rounding and for the clock moving between write
            // and read.
            Assert.InRange(shown.passTime, 29, 31);
            Assert.Equal("战神", bll.GetListVo(10, 1, "siteid=502 and userid=50201", "*", "id", 0, 0)[0].nickname);
            bll.Delete((int)id);
            Assert.Null(bll.GetModel((int)id));
        }

        [Fact]
        public void FightMessages()
        {
            var bll = new wap_clan_pk_message_BLL(Instance);
            // Messages are fetched by type and id together, so the delegate first looks up the
            // type with a plain select on the id.
            long id = Records<wap_clan_pk_message_Model>(bll, 503, whereOfUpdate: "type", get: x => bll.GetModel((int)bll.GetListVo("select * from wap_clan_pk_message where id=" + x)[0].type, (int)x));
            var message = bll.GetModel((int)bll.GetListVo("select * from wap_clan_pk_message where id=" + id)[0].type, (int)id);
            // With the right id but a different type, no record is found.
            Assert.Null(bll.GetModel((int)message.type + 1, (int)id));
            Assert.Equal(2, bll.GetListVo("select * from wap_clan_pk_message where siteid=503").Count);
            bll.Delete((int)message.type, (int)id);
            Assert.Null(bll.GetModel((int)message.type, (int)id));
        }

        [Fact]
        public void Requests()
        {
            var bll = new wap_clan_request_BLL(Instance);
            string[] view = { "nickname" };
            // Requests are keyed the same way, by request_state and id.
            long id = Records<wap_clan_request_Model>(bll, 504, view, whereOfUpdate: "request_state", get: x => bll.GetModel((int)bll.GetModel("id=" + x).request_state, (int)x));
            var refused = Fill<wap_clan_request_Model>(504, 4, view);
            refused.request_state = -1;
            refused.userid = 50401;
            int refusedId = bll.Add(refused);
            AddUser(50401, "求入", "qr50401");
            var read = bll.GetModel(-1, refusedId);
            Assert.Equal(-1, read.request_state);
            var shown = bll.GetListVo("siteid=504 and request_state=-1");
            Assert.Single(shown);
            Assert.Equal(("求入", "qr50401"), (shown[0].nickname, shown[0].idname));
            bll.Delete(-1, refusedId);
            Assert.Null(bll.GetModel(-1, refusedId));
            Assert.Equal(2, bll.GetListCount("siteid=504"));
            // When no row matches, GetListVo gives null rather than an empty list.
            Assert.Null(bll.GetListVo("siteid=504 and request_state=-1"));
        }

        [Fact]
        public void Settings()
        {
            var bll = new wap_clan_setting_BLL(Instance);
            long id = Records<wap_clan_setting_Model>(bll, 505, get: x => bll.GetModel((int)x));
            bll.Delete((int)id);
            Assert.Null(bll.GetModel((int)id));
        }

        [Fact]
        public void Members()
        {
            var bll = new wap_clan_user_BLL(Instance);
            string[] view = { "nickname", "clan_name", "clan_memberCount", "clan_maxMemberCount" };
            // Members are keyed by clan_id and id, and the fields in view are filled from the clan
            // and user records.
            long id = Records<wap_clan_user_Model>(bll, 506, view, whereOfUpdate: "clan_id", get: x => bll.GetModel((int)bll.GetModel("id=" + x).clan_id, (int)x));
            var clan = Fill<wap_clan_list_Model>(506, 1);
            clan.clan_name = "青龙帮";
            clan.clan_memberCount = 2;
            clan.clan_maxMemberCount = 50;
            int clanId = new wap_clan_list_BLL(Instance).Add(clan);
            var master = Fill<wap_clan_user_Model>(506, 4, view);
            master.clan_id = clanId;
            master.userid = 50601;
            master.ismaster = true;
            int masterId = bll.Add(master);
            AddUser(50601, "帮主", "bz50601");
            var shown = bll.GetModel("siteid=506 and clan_id=" + clanId);
            // The clan name and counts come from the clan added above, and the names come from the
            // user added afterwards; the counts read back as long values.
            Assert.Equal(("青龙帮", 2L, 50L, "帮主", "bz50601", true), (shown.clan_name, shown.clan_memberCount, shown.clan_maxMemberCount, shown.nickname, shown.idname, shown.ismaster));
            Assert.Single(bll.GetListVo("siteid=506 and clan_id=" + clanId));
            Assert.Equal(3, bll.GetListVo("siteid=506").Count);
            bll.Delete(clanId, masterId);
            Assert.Null(bll.GetModel(clanId, masterId));
            // The master was the clan's only member, so after its deletion the list for this clan
            // is null.
            Assert.Null(bll.GetListVo("siteid=506 and clan_id=" + clanId));
        }
    }
}
