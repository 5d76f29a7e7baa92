/*
 * Static helpers for the games: one method records a player's result in a per-site, per-game rank
 * row through the model and business-layer classes, and the rest turn numeric codes and drawn
 * results into Chinese display text or decide whether a bet won. Many decisions rely on searches
 * over comma-wrapped lists, so a value matches only when it sits between commas. The war game
 * methods build a three-round result string with CheckWarResult and then read it back with
 * CheckStrCount to settle the match. The mark six helpers all read one '|'-separated configuration
 * string at fixed field positions. The waBao and happyTen checks parse the drawn balls from a
 * comma-separated string, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BralaRia.ClassManager.Tool;

namespace GamesClassManager
{
    /// <summary>
    /// 游戏工具下常用的函数
    /// </summary>
    public class Tool
    {
        /// <summary>
        /// 保存游戏的排名
        /// </summary>
        /// <param name="siteid">站点ID</param>
        /// <param name="userid">用户ID</param>
        /// <param name="nickname">昵称</param>
        /// <param name="gameen">游戏名称</param>
        /// <param name="WinOrFail">胜利或失败。1为win，</param>
        /// <param name="Money">盈利值。便是正数比如输100便是-100</param>
        public static void SaveGamesRank(long siteid,long userid,string nickname,string gameen,string WinOrFail,long Money)
        {
            // The model created here is replaced by the lookup result on the next line, so only
            // the object from GetModel or the one built in the null branch is ever saved.
            BralaRia.ClassManager.Model.wap2_games_rank_Model wgrmodel = new BralaRia.ClassManager.Model.wap2_games_rank_Model();
            // The business object is bound to the instance name held in WapTool._InstanceName; the
            // lookup and the later Add or Update both go through this one object.
            BralaRia.ClassManager.BLL.wap2_games_rank_BLL wgrbll = new BralaRia.ClassManager.BLL.wap2_games_rank_BLL(BralaRia.ClassManager.Tool.WapTool._InstanceName);
            // The row is found by site, game and user together, so each player has one rank row
            // per game per site. Single quotes in the game name are doubled so the name stays
            // inside its quoted literal in the filter text; a null name becomes an empty literal.
            wgrmodel = wgrbll.GetModel(" siteid=" + siteid + " and gameen='" + (gameen == null ? null : gameen.Replace("'", "''")) + "' and userid=" + userid);
            // A null result means this player has no rank row for this game on this site yet, so a
            // new row is inserted; otherwise the found row's running totals are advanced and
            // written back.
            if (wgrmodel == null)
            {
                // The new row starts its counters from this single result instead of from zero, so
                // no separate increment is needed after insertion.
                wgrmodel = new BralaRia.ClassManager.Model.wap2_games_rank_Model();
                wgrmodel.siteid = siteid;
                wgrmodel.gameEn = gameen;
                // The Chinese name is derived from the game code through GetGameCN, which
                // lowercases it first; a code that is not in its list is stored as the generic
                // fallback word.
                wgrmodel.gameCn = Tool.GetGameCN(gameen);
                wgrmodel.userid = userid;
                wgrmodel.nickName = nickname;
                wgrmodel.TimesTotal = 1;             //增加
                // moneyTotal takes Money exactly as passed, sign included, while rankMoney in the
                // branches below is handled differently for wins and losses.
                wgrmodel.moneyTotal = Money;         //增加
                // Only the exact string "1" counts as a win; any other value, null included, goes
                // down the loss branch.
                if (WinOrFail == "1")
                {
                    // rankTimes is a net score: plus one per win and minus one per loss, so a
                    // player with 3 wins and 5 losses holds -2.
                    wgrmodel.rankTimes = 1;          //增加
                    wgrmodel.rankMoney = Money;      //增加
                }
                else
                {
                    // A first result that is a loss starts the net score below zero.
                    wgrmodel.rankTimes = -1;
                    // On a loss the amount lost is subtracted, whether Money carries it as -100
                    // or as 100, so a loss always lowers rankMoney.
                    wgrmodel.rankMoney = -Math.Abs(Money);
                }
                // Add inserts the row built above; this branch runs once per player, game and
                // site, and later results go through Update.
                wgrbll.Add(wgrmodel);
            }
            else
            {
                // The Chinese name and nickname are refreshed on every result, so the row follows
                // the player's latest nickname.
                wgrmodel.gameCn = Tool.GetGameCN(gameen);
                wgrmodel.nickName = nickname;
                wgrmodel.TimesTotal = wgrmodel.TimesTotal + 1;      //增加
                // The raw Money is added as given: moneyTotal 500 with Money -100 becomes 400, and
                // with Money 100 becomes 600.
                wgrmodel.moneyTotal = wgrmodel.moneyTotal + Money;  //增加
                if (WinOrFail == "1")
                {
                    // A win adds one to the net score and adds Money to rankMoney: rankTimes 2
                    // becomes 3 and rankMoney 300 plus Money 150 becomes 450.
                    wgrmodel.rankTimes = wgrmodel.rankTimes + 1;      //增加
                    wgrmodel.rankMoney = wgrmodel.rankMoney + Money;  //增加
                }
                else
                {
                    wgrmodel.rankTimes = wgrmodel.rankTimes - 1;
                    // A loss passed as either 100 or -100 takes rankMoney 300 down to 200, and
                    // rankTimes 2 drops to 1.
                    wgrmodel.rankMoney = wgrmodel.rankMoney - Math.Abs(Money);
                }
                // Update writes back the whole model, including the refreshed names and both sets
                // of totals.
                wgrbll.Update(wgrmodel);
            }
        }

        /// <summary>
        /// 获取游戏的英文名称获得中文名称
        /// </summary>
        /// <param name="gameen"></param>
        /// <returns></returns>
        public static string GetGameCN(string gameen)
        {
            // Lowercasing makes the match case-insensitive, so "Stone" and "STONE" both map;
            // ToLower needs a non-null code and throws on null.
            gameen = gameen.ToLower();
            if (gameen == "stone") { return "石头"; }
            if (gameen == "chuiniu") { return "吹牛"; }
            if (gameen == "touzi") { return "骰子"; }
            if (gameen == "apple") { return "苹果机"; }
            if (gameen == "quankun") { return "乾坤宝"; }
            if (gameen == "horse") { return "赛马场"; }
            if (gameen == "shoot") { return "射门"; }
            if (gameen == "war") { return "军团"; }
            if (gameen == "lucky28") { return "幸运28"; }
            if (gameen == "egg") { return "砸金蛋"; }
            if (gameen == "marksix") { return "博彩"; }
            if (gameen == "happyten") { return "快乐十分"; }
            if (gameen == "wabao") { return "挖宝"; }
            if (gameen == "ball") { return "球彩"; }
            // Any code not listed above falls back to this generic word rather than an empty
            // string.
            return "当前";
        }

        /// <summary>
        /// 获取石头剪子布中文名字
        /// </summary>
        /// <param name="type">1=石头,2=剪子,3=布</param>
        /// <returns></returns>
        public static string GetStoneType(string type)
        {
            // Codes are compared as strings, so "01" or " 1" do not match and give the unknown
            // word.
            if (type == "1") { return "石头"; }
            if (type == "2") { return "剪刀"; }
            if (type == "3") { return "布"; }
            return "未知";
        }

        /// <summary>
        /// 获得骰子的类型
        /// </summary>
        /// <param name="num1">骰子1的值</param>
        /// <param name="num2">骰子2的值</param>
        /// <param name="num3">骰子3的值</param>
        /// <returns></returns>
        public static string GetTouZiType(long num1, long num2, long num3)
        {
            // The three dice add up to 3 through 18; the lists below cover 4 to 17, and 3 or 18
            // can only come from a triple, which returns first.
            long num123 = num1 + num2 + num3;
            StringBuilder sb = new StringBuilder();
            // A triple is checked first and overrides big, small, odd and even: 4,4,4 returns the
            // triple word though its sum of 12 would otherwise be big and even.
            if (num1 == num2 && num2 == num3)
            {
                return "豹子";
            }
            // Both the list and the sum are wrapped in commas so only a whole entry matches; a sum
            // outside 4 to 17 matches no list and yields an empty string.
            if (",4,5,6,7,8,9,10,".IndexOf("," + num123 + ",") >= 0)
            {
                sb.Append("小");
            }
            if (",11,12,13,14,15,16,17,".IndexOf("," + num123 + ",") >= 0)
            {
                sb.Append("大");
            }
            // Each non-triple result gets one size word then one parity word: 2,3,6 (sum 11) gives
            // 大单 and 1,2,4 (sum 7) gives 小单.
            if (",5,7,9,11,13,15,17,".IndexOf("," + num123 + ",") >= 0)
            {
                sb.Append("单");
            }
            if (",4,6,8,10,12,14,16,".IndexOf("," + num123 + ",") >= 0)
            {
                sb.Append("双");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Maps a dice bet type code 1 to 5 to small, big, odd, even or triple in that order; any
        /// other code gives the "none" word.
        /// </summary>
        public static string GetTouziTypeCN(int type)
        {
            if (type == 1) { return "小"; }
            if (type == 2) { return "大"; }
            if (type == 3) { return "单"; }
            if (type == 4) { return "双"; }
            if (type == 5) { return "豹子"; }
            return "无";
        }

        /// <summary>
        /// 获得苹果类型
        /// </summary>
        /// <param name="types">包括多个类型，是用户押注格式的</param>
        /// <returns></returns>
        public static string GetAppleCN(long types, int SysOrUser)
        {
            // This default is returned for any code not named under the chosen mode.
            string type = "无";
            // Mode 0 names each of the 14 single symbols; any other mode names bet groups, where
            // each even code from 2 to 12 joins a symbol with its small partner.
            if (SysOrUser == 0)
            {
                if (types == 1) { type = "苹果"; }
                else if (types == 2) { type = "木瓜"; }
                else if (types == 3) { type = "小木"; }
                else if (types == 4) { type = "西瓜"; }
                else if (types == 5) { type = "小西"; }
                else if (types == 6) { type = "芒果"; }
                else if (types == 7) { type = "小芒"; }
                else if (types == 8) { type = "双星"; }
                else if (types == 9) { type = "小星"; }
                else if (types == 10) { type = "金钟"; }
                else if (types == 11) { type = "小钟"; }
                else if (types == 12) { type = "双七"; }
                else if (types == 13) { type = "小七"; }
                else if (types == 14) { type = "元宝"; }
            }
            else
            {
                // In grouped mode only 1, the even codes 2 to 12 and 14 are named; odd codes 3 to
                // 13 fall through to the default word.
                if (types == 1) { type = "苹果"; }
                else if (types == 2) { type = "木瓜+小木"; }
                else if (types == 4) { type = "西瓜+小西"; }
                else if (types == 6) { type = "芒果+小芒"; }
                else if (types == 8) { type = "双星+小星"; }
                else if (types == 10) { type = "金钟+小钟"; }
                else if (types == 12) { type = "双七+小七"; }
                else if (types == 14) { type = "元宝"; }
            }
            return type;
        }

        /// <summary>
        /// 获取射门游戏的射门方向的中文名
        /// </summary>
        /// <param name="type">1=左,2=中,3=右</param>
        /// <returns></returns>
        public static string GetShootType(string type)
        {
            // Directions are string codes 1, 2 and 3 for left, middle and right; anything else,
            // including "01", gives the unknown word.
            if (type == "1") { return "左"; }
            if (type == "2") { return "中"; }
            if (type == "3") { return "右"; }
            return "未知";
        }

        /// <summary>
        /// 获得军团游戏的军团类型
        /// </summary>
        /// <param name="typeAll">军团的数字集合,如:1234</param>
        /// <returns></returns>
        public static string GetWarType(string typeAll)
        {
            // Each character of the input is one unit code: "142" becomes 司令&gt;地雷&gt;连长, with
            // units joined by the HTML-escaped greater-than sign. An empty input gives an empty
            // string, and characters other than 1 to 4 show as the unknown word.
            StringBuilder sb = new StringBuilder();
            char[] warType = typeAll.ToCharArray();
            for (int i = 0; i < warType.Length; i++)
            {
                sb.Append(GetWarTypeSingly(warType[i].ToString()));
                // The separator is written only between units, never after the last one.
                if (i != warType.Length - 1)
                {
                    sb.Append("&gt;");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 返回单个军团类型
        /// </summary>
        /// <param name="type">1=司令,2=连长,3=工兵,4=地雷</param>
        /// <returns></returns>
        public static string GetWarTypeSingly(string type)
        {
            if (type == "1") { return "司令"; }
            if (type == "2") { return "连长"; }
            if (type == "3") { return "工兵"; }
            if (type == "4") { return "地雷"; }
            return "未知";
        }

        /// <summary>
        /// 判断军团的排列中是否有重复的
        /// </summary>
        /// <param name="warTypeAll">军团的数字集合，如：1234</param>
        /// <returns></returns>
        public static bool isWarTypeRepeat(string warTypeAll)
        {
            // Only the digits 1 to 4 are checked: "1213" is a repeat and "1234" is not, while
            // repeated other characters such as "5566" are not reported.
            int CheckInt = CheckStrCount(warTypeAll, "1");
            if (CheckInt > 1) { return true; }
            CheckInt = CheckStrCount(warTypeAll, "2");
            if (CheckInt > 1) { return true; }
            CheckInt = CheckStrCount(warTypeAll, "3");
            if (CheckInt > 1) { return true; }
            CheckInt = CheckStrCount(warTypeAll, "4");
            if (CheckInt > 1) { return true; }
            return false;
        }

        /// <summary>
        /// 获得军团游戏的游戏结果
        /// </summary>
        /// <param name="doit_winWar">庄家的军团三种权重</param>
        /// <param name="add_myWar">用军团的三种权重</param>
        /// <param name="AllorSin">返回解释状态 1=只要是全部胜利或失败则返回(胜利) 0=不要</param>
        /// <returns>返回的是胜利，失败或平局</returns>
        public static string GetWarRestult(string doit_winWar, string add_myWar, int AllorSin)
        {
            // Only positions 0, 1 and 2 of each string are used below, one round per position.
            char[] doit_winTypes = doit_winWar.ToCharArray(); //庄家的军团三种权重
            char[] add_myTypes = add_myWar.ToCharArray();     //用户的军团三种权重
            StringBuilder sb = new StringBuilder();
            // Only the first three characters of each string are compared, so both arrays need at
            // least three entries; the user's string is passed as CheckWarResult's first
            // argument, so each round is told from the user's side.
            sb.Append(CheckWarResult(add_myTypes[0].ToString(), doit_winTypes[0].ToString()));
            sb.Append("&gt;");
            sb.Append(CheckWarResult(add_myTypes[1].ToString(), doit_winTypes[1].ToString()));
            sb.Append("&gt;");
            sb.Append(CheckWarResult(add_myTypes[2].ToString(), doit_winTypes[2].ToString()));
            // Mode 0 returns the three round words joined by the escaped separator, for example
            // 获胜&gt;平局&gt;失败, without settling the match.
            if (AllorSin == 0)
            {
                return sb.ToString();
            }
            // The star appears only when the user's unit 4 meets the banker's unit 1; any such
            // round wins the whole match before the other rounds are counted.
            if (sb.ToString().IndexOf("★") >= 0) return "获胜";
            // CheckStrCount counts occurrences, so two or more winning rounds out of three win the
            // match whatever the third round was.
            int CheckInt_Win = CheckStrCount(sb.ToString(), "获胜");
            if (CheckInt_Win > 1) return "获胜";
            // Likewise two or more losing rounds lose the match once no two-win case has applied.
            int CheckInt_Fail = CheckStrCount(sb.ToString(), "失败");
            if (CheckInt_Fail > 1) return "失败";
            int CheckInt_Blank = CheckStrCount(sb.ToString(), "平局");
            // Three drawn rounds make the match a draw.
            if (CheckInt_Blank == 3) return "平局";
            // One win, one loss and one draw cancel out to a draw.
            if (CheckInt_Win == 1 && CheckInt_Fail == 1 && CheckInt_Blank == 1) return "平局";
            // With two draws the single decisive round settles the match: 获胜&gt;平局&gt;平局 gives a
            // win, 失败&gt;平局&gt;平局 a loss.
            if (CheckInt_Blank == 2)
            {
                if (CheckInt_Win == 1)   //当只有一局获胜或一局失败则为获胜或失败，当两局一样时为平局
                {
                    return "获胜";
                }
                else
                {
                    return "失败";
                }
            }
            // Reached when an unknown round leaves the counts unsettled, for example a win, an
            // unknown and a draw, as happens with a character outside 1 to 4.
            return "未知";
        }

        /// <summary>
        /// 返回胜负
        /// </summary>
        /// <param name="type1">用户的权重</param>
        /// <param name="type2">庄家的权重</param>
        /// <returns></returns>
        public static string CheckWarResult(string type1, string type2)
        {
            //1司令 2连长 3工兵 4地雷
            if (type1 == "1")
            {
                // The first code is the user's unit and the second the banker's: unit 1 draws with
                // 1, beats 2 and 3, and loses to 4.
                if (type2 == "1") return "平局";
                if (type2 == "2") return "获胜";
                if (type2 == "3") return "获胜";
                if (type2 == "4") return "失败";
            }
            if (type1 == "2")
            {
                // Unit 2 beats only 3, draws with 2 and loses to 1 and 4.
                if (type2 == "1") return "失败";
                if (type2 == "2") return "平局";
                if (type2 == "3") return "获胜";
                if (type2 == "4") return "失败";
            }
            if (type1 == "3")
            {
                // Unit 3 beats only 4, draws with 3 and loses to 1 and 2.
                if (type2 == "1") return "失败";
                if (type2 == "2") return "失败";
                if (type2 == "3") return "平局";
                if (type2 == "4") return "获胜";
            }
            if (type1 == "4")
            {
                // Unit 4 beats 1 and 2, draws with 4 and loses to 3; beating 1 returns the starred
                // win that GetWarRestult treats as a match win outright.
                if (type2 == "1") return "★获胜★";
                if (type2 == "2") return "获胜";
                if (type2 == "3") return "失败";
                if (type2 == "4") return "平局";
            }
            // Returned when either code lies outside 1 to 4.
            return "未知";
        }

        /// <summary>
        /// 检测字符串中是否有重复
        /// </summary>
        /// <param name="str">要检测的字符串</param>
        /// <param name="key">关键字</param>
        /// <returns></returns>
        public static bool isRepeat(string str, string key)
        {
            // True when the key occurs at least twice; because CheckStrCount counts overlapping
            // hits, "aaa" with key "aa" already counts as a repeat.
            int CheckInt = CheckStrCount(str, key);
            if (CheckInt > 1) { return true; }
            return false;
        }

        /// <summary>
        /// 检查字符串出现的次数
        /// </summary>
        /// <param name="strings">要检查的字符串</param>
        /// <param name="key">关键字</param>
        /// <returns></returns>
        public static int CheckStrCount(string strings, string key)
        {
            // The search resumes one character after each hit, so overlapping occurrences count:
            // "1111" with key "11" gives 3, found at positions 0, 1 and 2.
            int startint = 0;
            int checkint = 0;
            // The same search runs twice per hit, once here to test and once below to move the
            // start past the match.
            while (strings.IndexOf(key, startint) >= 0)
            {
                startint = strings.IndexOf(key, startint) + 1;
                checkint++;
            }
            return checkint;
        }

        /// <summary>
        /// 修改一段已有字符串指定位置的值。
        /// </summary>
        /// <param name="str">要进行更新的字符串</param>
        /// <param name="splitChar">拆分的字符</param>
        /// <param name="key">关键值的索引</param>
        /// <param name="keyValue">关键值的值</param>
        /// <returns></returns>
        public static string UpdateData(string str, char splitChar, int key, string keyValue)
        {
            // The result is rebuilt field by field; the separator goes before every field except
            // index 0, so the field count never changes.
            string rt = "";
            // Example: "a|b|c" with '|', key 1 and "x" gives "a|x|c". A key outside 0 to n-1 gives
            // back the same fields, and an empty input yields one empty field, so key 0 then
            // returns keyValue alone.
            string[] arr = str.Split(splitChar);    //先将整个字符串拆分成重置号数组
            for (int i = 0; i < arr.Length; i++)
            {
                if (i == key)
                {
                    if (i == 0)
                    {
                        rt = keyValue;
                    }
                    else
                    {
                        rt = rt + splitChar + keyValue;
                    }
                }
                else
                {
                    if (i == 0)
                    {
                        rt = arr[i];
                    }
                    else
                    {
                        rt = rt + splitChar + arr[i];
                    }
                }
            }
            return rt;
        }

        /// <summary>
        /// 获取马文环状态中文名
        /// </summary>
        /// <param name="types"></param>
        /// <returns></returns>
        public static string MarkSix_state(long types)
        {
            // Round states: 0 betting open, 1 waiting for payout, 2 finished; any other value
            // gives the abnormal-state word.
            if (types == 0) { return "下注中"; }
            if (types == 1) { return "待返奖"; }
            if (types == 2) { return "已结束"; }
            return "异常状态";
        }

        /// <summary>
        /// 获取马文会判断会员的状态
        /// </summary>
        /// <param name="types"></param>
        /// <returns></returns>
        public static string MarkSix_user_state(long types)
        {
            // Bet states for a user: 0 waiting for the draw, 1 not won, 2 paid out; any other
            // value gives the abnormal-state word.
            if (types == 0) { return "待开奖"; }
            if (types == 1) { return "未中奖"; }
            if (types == 2) { return "已派币"; }
            return "异常状态";
        }

        /// <summary>
        /// 根据一个数字，从配置文件中获取属性(马文化)
        /// </summary>
        /// <param name="config">配置文件内容</param>
        /// <param name="num"></param>
        /// <returns></returns>
        public static string Good_looking_from_number(string config, string num)
        {
            // The configuration is cut on '|' and read at fixed positions; fields 39 to 50 hold
            // the comma-separated numbers of each zodiac sign, so at least 51 fields are needed or
            // indexing throws.
            string[] keys = config.Split('|');
            // Single-digit numbers are padded to two digits, so "7" becomes "07" to match the
            // two-digit entries in the lists.
            if (num.Length == 1) //自动填充0
            {
                num = "0" + num;
            }
            Dictionary<string, string> zodiacs = new Dictionary<string, string>();
            zodiacs.Add("龙", keys[39]);
            zodiacs.Add("兔", keys[40]);
            zodiacs.Add("虎", keys[41]);
            zodiacs.Add("牛", keys[42]);
            zodiacs.Add("鼠", keys[43]);
            zodiacs.Add("猪", keys[44]);
            zodiacs.Add("狗", keys[45]);
            zodiacs.Add("鸡", keys[46]);
            zodiacs.Add("猴", keys[47]);
            zodiacs.Add("羊", keys[48]);
            zodiacs.Add("马", keys[49]);
            zodiacs.Add("蛇", keys[50]);
            foreach (KeyValuePair<string, string> kv in zodiacs)
            {
                // The list is wrapped in commas but the number is not, so this is a plain
                // substring test; the first sign found whose list contains the two-digit text is
                // returned.
                if (("," + kv.Value + ",").IndexOf(num) >= 0) { return kv.Key; }
            }
            // A single space, not an empty string, is the no-match result shared by all the mark
            // six lookups.
            return " ";
        }

        /// <summary>
        /// 根据一个数字，从配置文件中获取五行(马文化)
        /// </summary>
        /// <param name="config">配置文件内容</param>
        /// <param name="num"></param>
        /// <returns></returns>
        public static string five_elements_from_number(string config, string num)
        {
            // Fields 25 to 29 hold the number lists for metal, wood, water, fire and earth in that
            // order.
            string[] keys = config.Split('|');
            if (num.Length == 1) //自动填充0
            {
                num = "0" + num;
            }
            Dictionary<string, string> five_elements = new Dictionary<string, string>();
            five_elements.Add("金", keys[25]);
            five_elements.Add("木", keys[26]);
            five_elements.Add("水", keys[27]);
            five_elements.Add("火", keys[28]);
            five_elements.Add("土", keys[29]);
            foreach (KeyValuePair<string, string> kv in five_elements)
            {
                if (("," + kv.Value + ",").IndexOf(num) >= 0) { return kv.Key; }
            }
            return " ";
        }

        /// <summary>
        /// 根据一个数字，从配置文件中获取波色(马文化)
        /// </summary>
        /// <param name="config">配置文件内容</param>
        /// <param name="num"></param>
        /// <returns></returns>
        public static string wave_color_from_number(string config, string num)
        {
            // Fields 30 to 32 hold the number lists for red, blue and green.
            string[] keys = config.Split('|');
            if (num.Length == 1) //自动填充0
            {
                num = "0" + num;
            }
            Dictionary<string, string> wave_color = new Dictionary<string, string>();
            wave_color.Add("红", keys[30]);
            wave_color.Add("蓝", keys[31]);
            wave_color.Add("绿", keys[32]);
            foreach (KeyValuePair<string, string> kv in wave_color)
            {
                if (("," + kv.Value + ",").IndexOf(num) >= 0) { return kv.Key; }
            }
            return " ";
        }

        /// <summary>
        /// 根据一个数字，从配置文件中获取单双(马文化)
        /// </summary>
        /// <param name="config">配置文件内容</param>
        /// <param name="num"></param>
        /// <returns></returns>
        public static string single_double_from_number(string config, string num)
        {
            // Fields 33 and 34 hold the number lists for odd and even.
            string[] keys = config.Split('|');
            if (num.Length == 1) //自动填充0
            {
                num = "0" + num;
            }
            Dictionary<string, string> single_double = new Dictionary<string, string>();
            single_double.Add("单", keys[33]);
            single_double.Add("双", keys[34]);
            foreach (KeyValuePair<string, string> kv in single_double)
            {
                if (("," + kv.Value + ",").IndexOf(num) >= 0) { return kv.Key; }
            }
            return " ";
        }

        /// <summary>
        /// 根据一个数字，从配置文件中获大小(马文化)
        /// </summary>
        /// <param name="config">配置文件内容</param>
        /// <param name="num"></param>
        /// <returns></returns>
        public static string big_small_from_number(string config, string num)
        {
            // Fields 35 and 36 hold the number lists for big and small.
            string[] keys = config.Split('|');
            if (num.Length == 1) //自动填充0
            {
                num = "0" + num;
            }
            Dictionary<string, string> big_small = new Dictionary<string, string>();
            big_small.Add("大", keys[35]);
            big_small.Add("小", keys[36]);
            foreach (KeyValuePair<string, string> kv in big_small)
            {
                if (("," + kv.Value + ",").IndexOf(num) >= 0) { return kv.Key; }
            }
            return " ";
        }

        /// <summary>
        /// 根据一个数字，从配置文件中获取家禽野兽(马文化)
        /// </summary>
        /// <param name="config">配置文件内容</param>
        /// <param name="num"></param>
        /// <returns></returns>
        public static string Poultry_beast_from_number(string config, string num)
        {
            // The number is first turned into a zodiac sign from fields 39 to 50, then the sign is
            // looked up in fields 60 and 61, so at least 62 fields are needed.
            string[] keys = config.Split('|');
            string myKey; //第一次从单数字获取生肖名
            if (num.Length == 1) //自动填充0
            {
                num = "0" + num;
            }
            Dictionary<string, string> zodiacs = new Dictionary<string, string>();
            zodiacs.Add("龙", keys[39]);
            zodiacs.Add("兔", keys[40]);
            zodiacs.Add("虎", keys[41]);
            zodiacs.Add("牛", keys[42]);
            zodiacs.Add("鼠", keys[43]);
            zodiacs.Add("猪", keys[44]);
            zodiacs.Add("狗", keys[45]);
            zodiacs.Add("鸡", keys[46]);
            zodiacs.Add("猴", keys[47]);
            zodiacs.Add("羊", keys[48]);
            zodiacs.Add("马", keys[49]);
            zodiacs.Add("蛇", keys[50]);
            myKey = "";
            foreach (KeyValuePair<string, string> kv in zodiacs)
            {
                // The break keeps the first sign whose list contains the number.
                if (("," + kv.Value + ",").IndexOf(num) >= 0) { myKey = kv.Key; break; }
            }
            if (myKey == "") { return " "; }
            // Fields 60 and 61 are searched for the sign's name as text, so they hold sign names
            // rather than numbers; the domestic set in field 60 is checked before the wild set.
            if (keys[60].IndexOf(myKey) >= 0) { return "家禽"; }
            if (keys[61].IndexOf(myKey) >= 0) { return "野兽"; }
            return " ";
        }

        /// <summary>
        /// 根据一个数字，从配置文件中获取合单合双(马文化)
        /// </summary>
        /// <param name="config">配置文件内容</param>
        /// <param name="num"></param>
        /// <returns></returns>
        public static string Together_single_double_from_number(string config, string num)
        {
            // Fields 62 and 63 hold the number lists for combined odd and combined even; at least
            // 64 fields are needed.
            string[] keys = config.Split('|');
            if (num.Length == 1) //自动填充0
            {
                num = "0" + num;
            }
            // Here both the list and the number are wrapped in commas, so only a whole entry
            // matches: "07" matches in ",05,07," while "0" never does.
            if (("," + keys[62] + ",").IndexOf("," + num + ",") >= 0) { return "合单"; }
            if (("," + keys[63] + ",").IndexOf("," + num + ",") >= 0) { return "合双"; }
            return " ";
        }

        /// <summary>
        /// 根据一个数字，从配置文件中获取合大合小(马文化)
        /// </summary>
        /// <param name="config">配置文件内容</param>
        /// <param name="num"></param>
        /// <returns></returns>
        public static string Together_big_small_from_number(string config, string num)
        {
            // Fields 64 and 65 hold the number lists for combined big and combined small; at least
            // 66 fields are needed.
            string[] keys = config.Split('|');
            if (num.Length == 1) //自动填充0
            {
                num = "0" + num;
            }
            if (("," + keys[64] + ",").IndexOf("," + num + ",") >= 0) { return "合大"; }
            if (("," + keys[65] + ",").IndexOf("," + num + ",") >= 0) { return "合小"; }
            return " ";
        }

        /// <summary>
        /// 根据玩法ID获取快乐十分玩法名称
        /// </summary>
        /// <param name="typeid"></param>
        /// <returns></returns>
        public static string GetHappyTen_PlayName(string typeid)
        {
            // Play ids 7 to 12 are not named and return a single space, the same as any unknown
            // id; happyTen_isWin uses these same ids.
            if (typeid == "1") { return "选一数投"; }
            if (typeid == "2") { return "选一红投"; }
            if (typeid == "3") { return "任选二"; }
            if (typeid == "4") { return "选二连组"; }
            if (typeid == "5") { return "选二连直"; }
            if (typeid == "6") { return "任选三"; }
            if (typeid == "13") { return "选三前组"; }
            if (typeid == "14") { return "选三前直"; }
            if (typeid == "15") { return "任选四"; }
            if (typeid == "16") { return "任选五"; }
            return " ";
        }

        /// <summary>
        /// 根据玩法ID获取挖宝玩法名称
        /// </summary>
        /// <param name="typeid"></param>
        /// <returns></returns>
        public static string GetwaBao_PlayName(string typeid)
        {
            // Ids 2 to 6 and 13 name the paired-sum bets; waBao_isWin decides each of these ids
            // with the same grouping.
            if (typeid == "1") { return "大小"; }
            if (typeid == "2") { return "总和9,10,11,12"; }
            if (typeid == "3") { return "总和8,13"; }
            if (typeid == "4") { return "总和7,14"; }
            if (typeid == "5") { return "总和6,15"; }
            if (typeid == "6") { return "总和5,16"; }
            if (typeid == "13") { return "总和4,17"; }
            if (typeid == "14") { return "对子"; }
            if (typeid == "15") { return "指定豹子"; }
            if (typeid == "16") { return "任意豹子"; }
            if (typeid == "17") { return "单双"; }
            return " ";
        }

        /// <summary>
        /// 获取马文化玩法类型名称
        /// </summary>
        /// <param name="typeid"></param>
        /// <returns></returns>
        public static string GetMarkSix_PlayName(string typeid)
        {
            // Ids 14, 15 and 16 share one play name, and an unlisted id gives a single space.
            switch (typeid)
            {
                case "9": return "特码";
                case "12": return "特肖";
                case "53": return "特尾";
                case "54": return "特头";
                case "13": return "五行";
                case "14": return "波色";
                case "15": return "波色";
                case "16": return "波色";
                case "17": return "单双";
                case "18": return "大小";
                case "55": return "家野";
                case "56": return "六肖";
                case "57": return "半波";
                case "58": return "合数单双";
                case "59": return "合数大小";
                case "10": return "独平";
                case "11": return "平特肖";
                case "52": return "平特尾";
                case "19": return "平二中二";
                case "20": return "平三中二";
                case "21": return "平三中三";
                case "51": return "特串";
                default: return " ";
            }
        }

        /// <summary>
        /// 统计数字的量
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static long CountNum(string str)
        {
            // Blank or whitespace-only parts are skipped, so "01,,05, ," counts 2 and an empty
            // string counts 0.
            string[] parts = str.Split(',');
            long count = 0;
            for (int i = 0; i < parts.Length; i++)
            {
                if (parts[i].Trim() != "")
                {
                    count = count + 1;
                }
            }
            return count;
        }

        /// <summary>
        /// 返回挖宝的大小
        /// </summary>
        /// <param name="ball"></param>
        /// <returns></returns>
        public static string waBao_big_small(string ball)
        {
            // Both lists and the ball are wrapped in commas so "1" cannot match inside "11"; a sum
            // outside 4 to 17 gives a single space.
            string bigs = ",11,12,13,14,15,16,17,";
            string smalls = ",4,5,6,7,8,9,10,";
            ball = "," + ball + ",";
            if (bigs.IndexOf(ball) >= 0) { return "大"; }
            if (smalls.IndexOf(ball) >= 0) { return "小"; }
            return " ";
        }

        /// <summary>
        /// 返回挖宝的单双
        /// </summary>
        /// <param name="ball"></param>
        /// <returns></returns>
        public static string waBao_single_double(string ball)
        {
            // Same whole-entry test as the size check; an odd sum from 5 to 17 is odd, an even sum
            // from 4 to 16 is even, anything else gives a space.
            string singles = ",5,7,9,11,13,15,17,";
            string doubles = ",4,6,8,10,12,14,16,";
            ball = "," + ball + ",";
            if (singles.IndexOf(ball) >= 0) { return "单"; }
            if (doubles.IndexOf(ball) >= 0) { return "双"; }
            return " ";
        }

        /// <summary>
        /// 判断挖宝的下注是否中奖
        /// </summary>
        /// <param name="typeid">玩法</param>
        /// <param name="nums">下注的值</param>
        /// <param name="balls">系统开奖的球号</param>
        /// <returns></returns>
        public static bool waBao_isWin(string typeid, string nums, string balls)
        {
            // The drawn text is read as three dice faces then their total, for example "2,5,6,13";
            // fewer than four parts makes the index reads below throw.
            string[] ball = balls.Split(',');
            if (typeid == "1")
            {
                // Any triple makes the big/small bet lose, whichever size its total has.
                if (ball[0] == ball[2] && ball[2] == ball[1])
                {
                    return false;
                }
                else
                {
                    // The pick must equal the exact word waBao_big_small returns for the total:
                    // "2,5,6,13" is big, so only that word wins.
                    if (nums == waBao_big_small(ball[3]))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else if (typeid == "2") //总和9,10,11,12
            {
                if (ball[0] == ball[2] && ball[2] == ball[1])
                {
                    return false;
                }
                else
                {
                    // A pick that is not one of this bet's sums loses even if it equals the drawn
                    // total; each sum bet accepts only its own group.
                    if (",9,10,11,12,".IndexOf("," + nums + ",") < 0)
                    {
                        return false;
                    }
                    // The comparison is on text, so a pick of "09" never equals a drawn total of
                    // "9".
                    if (ball[3] == nums)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else if (typeid == "3") //总和8,13
            {
                if (ball[0] == ball[2] && ball[2] == ball[1])
                {
                    return false;
                }
                else
                {
                    if (",8,13,".IndexOf("," + nums + ",") < 0)
                    {
                        return false;
                    }
                    if (ball[3] == nums)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else if (typeid == "4") //总和7,14
            {
                if (ball[0] == ball[2] && ball[2] == ball[1])
                {
                    return false;
                }
                else
                {
                    if (",7,14,".IndexOf("," + nums + ",") < 0)
                    {
                        return false;
                    }
                    if (ball[3] == nums)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else if (typeid == "5") //总和6,15
            {
                if (ball[0] == ball[2] && ball[2] == ball[1])
                {
                    return false;
                }
                else
                {
                    if (",6,15,".IndexOf("," + nums + ",") < 0)
                    {
                        return false;
                    }
                    if (ball[3] == nums)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else if (typeid == "6") //总和5,16
            {
                if (ball[0] == ball[2] && ball[2] == ball[1])
                {
                    return false;
                }
                else
                {
                    if (",5,16,".IndexOf("," + nums + ",") < 0)
                    {
                        return false;
                    }
                    if (ball[3] == nums)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else if (typeid == "13") //总和4,17
            {
                if (ball[0] == ball[2] && ball[2] == ball[1])
                {
                    return false;
                }
                else
                {
                    if (",4,17,".IndexOf("," + nums + ",") < 0)
                    {
                        return false;
                    }
                    if (ball[3] == nums)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else if (typeid == "14")   //对子
            {
                if (ball[0] == ball[2] && ball[2] == ball[1])
                {
                    return false;
                }
                else
                {
                    // The three faces are joined, so "3,3,5,11" gives "335"; removing the pick
                    // drops exactly two characters only when that face appears twice: pick "3"
                    // leaves "5" and wins, pick "5" leaves "33" and loses.
                    string str123 = ball[0] + ball[1] + ball[2];
                    string strLeft = str123.Replace(nums, "");
                    if (strLeft.Length == str123.Length - 2)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else if (typeid == "15")  //指定豹子
            {
                // Wins only when all three faces are equal and equal to the pick; a triple of
                // another face loses.
                if (ball[0] == nums && ball[0] == ball[2] && ball[2] == ball[1])
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (typeid == "16")  //任意豹子
            {
                // Any triple wins whatever the pick was.
                if (ball[0] == ball[2] && ball[2] == ball[1])
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (typeid == "17")   //单双
            {
                // A triple also makes the odd/even bet lose before the total is looked at.
                if (ball[0] == ball[2] && ball[2] == ball[1])
                {
                    return false;
                }

                if (nums == waBao_single_double(ball[3]))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 快乐十分，判断是否中奖
        /// </summary>
        /// <param name="typeid"></param>
        /// <param name="nums"></param>
        /// <param name="balls"></param>
        /// <returns></returns>
        public static bool happyTen_isWin(string typeid, string nums, string balls)
        {
            string[] picks;
            int countIn;
            string reversedPicks;
            // balls is the drawn numbers as comma-separated text in draw order, and nums is the
            // player's pick text in the same format.
            if (typeid == "1")
            {
                // The drawn text must begin with the pick, so only the first drawn number decides:
                // "05" against "05,12,..." wins.
                if (balls.StartsWith(nums))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (typeid == "2")
            {
                // The pick is ignored here; the bet wins when the drawn text begins with "19" or
                // "20", that is, when the first drawn number has that text.
                if (balls.StartsWith("19") || balls.StartsWith("20"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (typeid == "3")
            {
                // Wrapping gives every drawn number commas on both sides, so each pick matches
                // whole entries only.
                balls = "," + balls + ",";
                picks = nums.Split(',');
                countIn = 0;
                for (int i = 0; i < picks.Length; i++)
                {
                    // Empty parts left by stray commas are skipped rather than counted as misses.
                    if (picks[i] != "" && balls.IndexOf("," + picks[i] + ",") >= 0)
                    {
                        countIn++;
                    }
                }
                // Exactly two picks must be among the drawn numbers; three hits give a count of 3
                // and this bet returns false.
                if (countIn == 2)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (typeid == "4")    //选二连组(可选2-8个球号)
            {
                // The forward test adds a leading comma and looks for the pick text anywhere in
                // the draw, in the given order.
                balls=","+balls;
                if (balls.IndexOf(nums)>=0)
                {
                    return true;
                }
                // The grouped plays (typeid 4 and 13) try a second time with the picks in
                // reverse order, nonempty parts only, each followed by a comma.
                picks = nums.Split(',');   //获取反序的选中数值
                reversedPicks = "";
                // Walking forwards while prepending reverses the order, so "03,07" rebuilds
                // as "07,03,".
                for(int i=0;i<picks.Length;i++)
                {
                    if(picks[i]!="")
                    {
                         reversedPicks=picks[i]+","+reversedPicks;
                    }
                }
                // A trailing comma lets the last drawn number match the comma-ended reversed text:
                // picks "07,03" with draw "03,07,11" fail forward, but "03,07," is found in
                // ",03,07,11,".
                if ((balls + ",").IndexOf(reversedPicks) >= 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (typeid == "5")  //选二连直
            {
                // Only the given order counts: picks "03,07" win against "03,07,11" but not
                // against "07,03,11".
                balls = "," + balls;
                if (balls.IndexOf(nums) >= 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (typeid == "6")
            {
                balls = "," + balls + ",";
                picks = nums.Split(',');
                countIn = 0;
                for (int i = 0; i < picks.Length; i++)
                {
                    if (picks[i] != "" && balls.IndexOf("," + picks[i] + ",") >= 0)
                    {
                        countIn++;
                    }
                }
                // Exactly three picks must be among the drawn numbers for this bet to win.
                if (countIn == 3)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (typeid == "13")     //选三前组(3-8个号码可选)
            {
                // Same two-way test as the grouped pair play, here applied to three numbers: first
                // in the given order, then reversed.
                balls = "," + balls;
                if (balls.IndexOf(nums) >= 0)
                {
                    return true;
                }
                picks = nums.Split(',');   //获取反序的选中数值
                reversedPicks = "";
                for (int i = 0; i < picks.Length; i++)
                {
                    if (picks[i] != "")
                    {
                        reversedPicks = picks[i] + "," + reversedPicks;
                    }
                }
                if ((balls + ",").IndexOf(reversedPicks) >= 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (typeid == "14")    //选三前直
            {
                // Only the given order of the three numbers wins, with no reversed retry.
                balls = "," + balls;
                if (balls.IndexOf(nums) >= 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (typeid == "15")
            {
                balls = "," + balls + ",";
                picks = nums.Split(',');
                countIn = 0;
                for (int i = 0; i < picks.Length; i++)
                {
                    if (picks[i] != "" && balls.IndexOf("," + picks[i] + ",") >= 0)
                    {
                        countIn++;
                    }
                }
                // Exactly four picks must be among the drawn numbers.
                if (countIn == 4)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (typeid == "16")
            {
                balls = "," + balls + ",";
                picks = nums.Split(',');
                countIn = 0;
                for (int i = 0; i < picks.Length; i++)
                {
                    if (picks[i] != "" && balls.IndexOf("," + picks[i] + ",") >= 0)
                    {
                        countIn++;
                    }
                }
                // Exactly five picks must be among the drawn numbers.
                if (countIn == 5)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Any play id not handled above never wins.
                return false;
            }

        }

        /// <summary>
        ///  获得玩法中的盘口名称
        /// </summary>
        /// <param name="p_pn">让球和受球</param>
        /// <returns></returns>
        public static string GetBallCNname_from_p_pn(long p_pn)
        {
            // Code 1 is giving the handicap and code 2 is receiving it; any other value gives a
            // single space.
            if (p_pn == 1)
            {
                return "让球";
            }
            else if (p_pn == 2)
            {
                return "受球";
            }
            else
            {
                return " ";
            }

        }


        /// <summary>
        /// 获得玩法中的盘口名称
        /// </summary>
        /// <param name="p_pk">盘口名称</param>
        /// <returns></returns>
        public static string GetBallCNname_from_p_pk(decimal p_pk)
        {
            // Odd codes step up by half a ball from level (1 平手, 3 半球, 5 一球, up to 33 八球), and
            // even codes are the split lines between their neighbours, so 4 is 半球/一球. A fractional
            // code such as 4.5 matches nothing and gives a space.
            if (p_pk == 1)
            {
                return "平手";
            }
            else if (p_pk == 2)
            {
                return "平手/半球";
            }
            else if (p_pk == 3)
            {
                return "半球";
            }
            else if (p_pk == 4)
            {
                return "半球/一球";
            }
            else if (p_pk == 5)
            {
                return "一球";
            }
            else if (p_pk == 6)
            {
                return "一球/球半";
            }
            else if (p_pk == 7)
            {
                return "球半";
            }
            else if (p_pk == 8)
            {
                return "球半/二球";
            }
            else if (p_pk == 9)
            {
                return "二球";
            }
            else if (p_pk == 10)
            {
                return "二球/二球半";
            }
            else if (p_pk == 11)
            {
                return "二球半";
            }
            else if (p_pk == 12)
            {
                return "二球半/三球";
            }
            else if (p_pk == 13)
            {
                return "三球";
            }
            else if (p_pk == 14)
            {
                return "三球/三球半";
            }
            else if (p_pk == 15)
            {
                return "三球半";
            }
            else if (p_pk == 16)
            {
                return "三球半/四球";
            }
            else if (p_pk == 17)
            {
                return "四球";
            }
            else if (p_pk == 18)
            {
                return "四球/四球半";
            }
            else if (p_pk == 19)
            {
                return "四球半";
            }
            else if (p_pk == 20)
            {
                return "四球半/五球";
            }
            else if (p_pk == 21)
            {
                return "五球";
            }
            else if (p_pk == 22)
            {
                return "五球/五球半";
            }
            else if (p_pk == 23)
            {
                return "五球半";
            }
            else if (p_pk == 24)
            {
                return "五球半/六球";
            }
            else if (p_pk == 25)
            {
                return "六球";
            }
            else if (p_pk == 26)
            {
                return "六球/六球半";
            }
            else if (p_pk == 27)
            {
                return "六球半";
            }
            else if (p_pk == 28)
            {
                return "六球半/七球";
            }
            else if (p_pk == 29)
            {
                return "七球";
            }
            else if (p_pk == 30)
            {
                return "七球/七球半";
            }
            else if (p_pk == 31)
            {
                return "七球半";
            }
            else if (p_pk == 32)
            {
                return "七球半/八球";
            }
            else if (p_pk == 33)
            {
                return "八球";
            }
            else
            {
                return " ";
            }
        }

        /// <summary>
        /// 获得玩法中的大小盘口名称
        /// </summary>
        /// <param name="p_dx_pk">大小盘口</param>
        /// <returns></returns>
        public static string GetBallCNname_from_p_dx_pk(decimal p_dx_pk)
        {
            // Codes are not in numeric order of the lines: 20 to 23 cover 0.5 up to 1.0/1.5, 1 to
            // 19 go on from 1.5 up to 6.0, and 24 to 39 continue from 6.0/6.5 to 10.0; any other
            // value gives a space.
            if (p_dx_pk == 20)
            {
                return "0.5";
            }
            else if (p_dx_pk == 21)
            {
                return "0.5/1.0";
            }
            else if (p_dx_pk == 22)
            {
                return "1.0";
            }
            else if (p_dx_pk == 23)
            {
                return "1.0/1.5";
            }
            else if (p_dx_pk == 1)
            {
                return "1.5";
            }
            else if (p_dx_pk == 2)
            {
                return "1.5/2.0";
            }
            else if (p_dx_pk == 3)
            {
                return "2.0";
            }
            else if (p_dx_pk == 4)
            {
                return "2.0/2.5";
            }
            else if (p_dx_pk == 5)
            {
                return "2.5";
            }
            else if (p_dx_pk == 6)
            {
                return "2.5/3.0";
            }
            else if (p_dx_pk == 7)
            {
                return "3.0";
            }
            else if (p_dx_pk == 8)
            {
                return "3.0/3.5";
            }
            else if (p_dx_pk == 9)
            {
                return "3.5";
            }
            else if (p_dx_pk == 10)
            {
                return "3.5/4.0";
            }
            else if (p_dx_pk == 11)
            {
                return "4.0";
            }
            else if (p_dx_pk == 12)
            {
                return "4.0/4.5";
            }
            else if (p_dx_pk == 13)
            {
                return "4.5";
            }
            else if (p_dx_pk == 14)
            {
                return "4.5/5.0";
            }
            else if (p_dx_pk == 15)
            {
                return "5.0";
            }
            else if (p_dx_pk == 16)
            {
                return "5.0/5.5";
            }
            else if (p_dx_pk == 17)
            {
                return "5.5";
            }
            else if (p_dx_pk == 18)
            {
                return "5.5/6.0";
            }
            else if (p_dx_pk == 19)
            {
                return "6.0";
            }
            else if (p_dx_pk == 24)
            {
                return "6.0/6.5";
            }
            else if (p_dx_pk == 25)
            {
                return "6.5";
            }
            else if (p_dx_pk == 26)
            {
                return "6.5/7.0";
            }
            else if (p_dx_pk == 27)
            {
                return "7.0";
            }
            else if (p_dx_pk == 28)
            {
                return "7.0/7.5";
            }
            else if (p_dx_pk == 29)
            {
                return "7.5";
            }
            else if (p_dx_pk == 30)
            {
                return "7.5/8.0";
            }
            else if (p_dx_pk == 31)
            {
                return "8.0";
            }
            else if (p_dx_pk == 32)
            {
                return "8.0/8.5";
            }
            else if (p_dx_pk == 33)
            {
                return "8.5";
            }
            else if (p_dx_pk == 34)
            {
                return "8.5/9.0";
            }
            else if (p_dx_pk == 35)
            {
                return "9.0";
            }
            else if (p_dx_pk == 36)
            {
                return "9.0/9.5";
            }
            else if (p_dx_pk == 37)
            {
                return "9.5";
            }
            else if (p_dx_pk == 38)
            {
                return "9.5/10.0";
            }
            else if (p_dx_pk == 39)
            {
                return "10.0";
            }
            else
            {
                return " ";
            }
        }

    }
}
