/*
 * Checks the static Tool helpers: game and play codes turned into display names, win checks for
 * waBao and happyTen bets, war move comparisons, edits of delimited strings, and MarkSix number
 * attributes read from a '|'-separated config. The class does not derive from DbTest, so it runs
 * without starting the database. Each test feeds fixed inputs and expects fixed strings or flags.
 * Codes outside the known range cover the fallback values.
 */
using System.Linq;
using Xunit;
using GamesClassManager;

namespace GamesClassManager.Tests
{
    public class ToolTests
    {
        [Fact]
        public void GameAndBetNames()
        {
            Assert.Equal("射门", Tool.GetGameCN("Shoot"));
            Assert.Equal("快乐十分", Tool.GetGameCN("happyTen"));
            // Unknown or out-of-range codes give fallbacks: 当前 for games, 未知 for stone and shoot,
            // 无 for dice and apple, and a single space for play names.
            Assert.Equal("当前", Tool.GetGameCN("nosuchgame"));
            Assert.Equal("剪刀", Tool.GetStoneType("2"));
            Assert.Equal("未知", Tool.GetStoneType("4"));
            Assert.Equal("右", Tool.GetShootType("3"));
            Assert.Equal("未知", Tool.GetShootType(""));
            Assert.Equal("豹子", Tool.GetTouziTypeCN(5));
            Assert.Equal("无", Tool.GetTouziTypeCN(6));
            Assert.Equal("小木", Tool.GetAppleCN(3, 0));
            Assert.Equal("木瓜+小木", Tool.GetAppleCN(2, 1));
            Assert.Equal("无", Tool.GetAppleCN(3, 1));
            Assert.Equal("待返奖", Tool.MarkSix_state(1));
            Assert.Equal("异常状态", Tool.MarkSix_state(3));
            Assert.Equal("已派币", Tool.MarkSix_user_state(2));
            Assert.Equal("选三前组", Tool.GetHappyTen_PlayName("13"));
            Assert.Equal(" ", Tool.GetHappyTen_PlayName("7"));
            Assert.Equal("任意豹子", Tool.GetwaBao_PlayName("16"));
            Assert.Equal("合数大小", Tool.GetMarkSix_PlayName("59"));
            Assert.Equal(" ", Tool.GetMarkSix_PlayName("60"));
        }

        [Fact]
        public void DiceType()
        {
            // The sums 1+2+4 = 7 and 6+5+5 = 16 take the two sum-based labels, while three equal
            // dice take the triple label.
            Assert.Equal("小单", Tool.GetTouZiType(1, 2, 4));
            Assert.Equal("大双", Tool.GetTouZiType(6, 5, 5));
            Assert.Equal("豹子", Tool.GetTouZiType(3, 3, 3));
        }

        [Fact]
        public void WarMovesAndResults()
        {
            // The three move names are joined by the HTML entity &gt;, and a move digit outside
            // the known set gives 未知.
            Assert.Equal("司令&gt;工兵&gt;地雷", Tool.GetWarType("134"));
            Assert.Equal("未知", Tool.GetWarTypeSingly("5"));
            // A repeated move digit, like the two 1s in 121, counts as a repeat.
            Assert.True(Tool.isWarTypeRepeat("121"));
            Assert.False(Tool.isWarTypeRepeat("123"));
            Assert.Equal("失败", Tool.CheckWarResult("3", "1"));
            Assert.Equal("★获胜★", Tool.CheckWarResult("4", "1"));
            // the banker's moves first, the user's second; each round is told from the user's side
            Assert.Equal("失败&gt;获胜&gt;平局", Tool.GetWarRestult("123", "343", 0));
            // the user's mine beating the banker's commander wins outright
            Assert.Equal("获胜", Tool.GetWarRestult("122", "432", 1));
            Assert.Equal("失败", Tool.GetWarRestult("211", "321", 1));
            // The per-round results for these moves were fail, win, draw; with mode 1 they combine
            // into an overall draw.
            Assert.Equal("平局", Tool.GetWarRestult("123", "343", 1));
            Assert.Equal("获胜", Tool.GetWarRestult("112", "111", 1));
            Assert.Equal("失败", Tool.GetWarRestult("113", "114", 1));
        }

        [Fact]
        public void ListStringHelpers()
        {
            // The check is true only when the item occurs more than once in the comma list.
            Assert.True(Tool.isRepeat("1,2,1", "1"));
            Assert.False(Tool.isRepeat("1,2,3", "1"));
            // Overlapping matches count: aa is found at positions 0 and 1 of aaa.
            Assert.Equal(2, Tool.CheckStrCount("aaa", "aa"));
            Assert.Equal(0, Tool.CheckStrCount("abc", "d"));
            Assert.Equal("a|X|c", Tool.UpdateData("a|b|c", '|', 1, "X"));
            Assert.Equal("X|b|c", Tool.UpdateData("a|b|c", '|', 0, "X"));
            // An index past the last field leaves the string unchanged.
            Assert.Equal("a|b|c", Tool.UpdateData("a|b|c", '|', 5, "X"));
            // Empty and blank items are not counted, so only 1 and 2 are.
            Assert.Equal(2, Tool.CountNum("1,,2, "));
        }

        private static string MarkSixConfig()
        {
            // Builds 66 slots joined by '|'; slots not set below stay empty strings.
            string[] keys = Enumerable.Repeat("", 66).ToArray();
            keys[25] = "01,02"; keys[26] = "03,04"; keys[27] = "05,06"; keys[28] = "07,08"; keys[29] = "09,10";
            keys[30] = "01,03,05,07,09"; keys[31] = "02,04,06"; keys[32] = "08,10";
            keys[33] = "01,03,05,07,09"; keys[34] = "02,04,06,08,10";
            keys[35] = "06,07,08,09,10"; keys[36] = "01,02,03,04,05";
            // Slots 39 to 50 each pair a number with the one twelve above it; i = 0 puts 01,13 in
            // slot 39 and i = 11 puts 12,24 in slot 50.
            for (int i = 0; i < 12; i++) keys[39 + i] = (i + 1).ToString("00") + "," + (i + 13).ToString("00");
            keys[60] = "牛马羊鸡狗猪"; keys[61] = "鼠虎兔龙蛇猴";
            keys[62] = "01,03,10"; keys[63] = "02,04,11"; keys[64] = "07,08,09"; keys[65] = "01,02,03";
            return string.Join("|", keys);
        }

        [Fact]
        public void MarkSixNumberAttributes()
        {
            string config = MarkSixConfig();
            // Numbers are passed with or without a leading zero, while the config stores them with
            // one.
            Assert.Equal("龙", Tool.Good_looking_from_number(config, "1"));
            Assert.Equal("牛", Tool.Good_looking_from_number(config, "16"));
            // 49 appears in no slot of this config, and the lookup is expected to give a single
            // space.
            Assert.Equal(" ", Tool.Good_looking_from_number(config, "49"));
            Assert.Equal("水", Tool.five_elements_from_number(config, "6"));
            Assert.Equal("蓝", Tool.wave_color_from_number(config, "04"));
            Assert.Equal("绿", Tool.wave_color_from_number(config, "10"));
            Assert.Equal("双", Tool.single_double_from_number(config, "8"));
            Assert.Equal("大", Tool.big_small_from_number(config, "7"));
            Assert.Equal("小", Tool.big_small_from_number(config, "2"));
            Assert.Equal("家禽", Tool.Poultry_beast_from_number(config, "04"));
            Assert.Equal("野兽", Tool.Poultry_beast_from_number(config, "1"));
            // 30 also appears in no slot, so it too is expected to give a single space.
            Assert.Equal(" ", Tool.Poultry_beast_from_number(config, "30"));
            Assert.Equal("合单", Tool.Together_single_double_from_number(config, "1"));
            Assert.Equal("合双", Tool.Together_single_double_from_number(config, "11"));
            Assert.Equal(" ", Tool.Together_single_double_from_number(config, "0"));
            Assert.Equal("合大", Tool.Together_big_small_from_number(config, "9"));
            Assert.Equal("合小", Tool.Together_big_small_from_number(config, "3"));
        }

        [Fact]
        public void WaBaoResultsAndWinCheck()
        {
            Assert.Equal("大", Tool.waBao_big_small("11"));
            Assert.Equal("小", Tool.waBao_big_small("4"));
            Assert.Equal(" ", Tool.waBao_big_small("1"));
            Assert.Equal("单", Tool.waBao_single_double("9"));
            Assert.Equal("双", Tool.waBao_single_double("16"));
            // A result lists three dice and their sum. On play 1 with pick 大, the triple 5,5,5
            // with sum 15 loses, while 6,5,2 with sum 13 wins.
            Assert.True(Tool.waBao_isWin("1", "大", "6,5,2,13"));
            Assert.False(Tool.waBao_isWin("1", "大", "5,5,5,15"));
            Assert.True(Tool.waBao_isWin("2", "10", "3,3,4,10"));
            // Plays 2 and 3 differ: pick 13 against sum 13 loses play 2 but wins play 3.
            Assert.False(Tool.waBao_isWin("2", "13", "6,5,2,13"));
            Assert.True(Tool.waBao_isWin("3", "13", "6,5,2,13"));
            Assert.True(Tool.waBao_isWin("13", "4", "1,1,2,4"));
            Assert.True(Tool.waBao_isWin("14", "3", "3,3,5,11"));
            Assert.False(Tool.waBao_isWin("14", "5", "3,3,5,11"));
            Assert.True(Tool.waBao_isWin("15", "6", "6,6,6,18"));
            Assert.False(Tool.waBao_isWin("15", "5", "6,6,6,18"));
            Assert.True(Tool.waBao_isWin("16", "", "2,2,2,6"));
            Assert.True(Tool.waBao_isWin("17", "单", "6,5,2,13"));
            // An unknown play code is expected to lose.
            Assert.False(Tool.waBao_isWin("99", "单", "6,5,2,13"));
        }

        [Fact]
        public void HappyTenWinCheck()
        {
            // Eight drawn numbers in order: 07 is first, 03 second and 11 third.
            string draw = "07,03,11,15,02,19,05,20";
            Assert.True(Tool.happyTen_isWin("1", "07", draw));
            // Play 1 wins only on the first drawn number; 03, drawn second, loses.
            Assert.False(Tool.happyTen_isWin("1", "03", draw));
            // Play 2 takes no pick and wins on a draw starting with 19 but loses on this one,
            // which starts with 07.
            Assert.True(Tool.happyTen_isWin("2", "", "19,03,11,15,02,07,05,20"));
            Assert.False(Tool.happyTen_isWin("2", "", draw));
            Assert.True(Tool.happyTen_isWin("3", "03,20", draw));
            // Adding 11, which is also drawn, turns the play 3 win into a loss.
            Assert.False(Tool.happyTen_isWin("3", "03,20,11", draw));
            // grouped plays win on the picks in either order
            Assert.True(Tool.happyTen_isWin("4", ",07,03", draw));
            Assert.True(Tool.happyTen_isWin("4", "20,05", draw));
            Assert.False(Tool.happyTen_isWin("4", "03,15", draw));
            Assert.True(Tool.happyTen_isWin("5", ",03,11", draw));
            // Play 5 keeps the pick order: 03 then 11 matches the second and third numbers, while
            // the reverse loses.
            Assert.False(Tool.happyTen_isWin("5", ",11,03", draw));
            Assert.True(Tool.happyTen_isWin("6", "02,05,20,01", draw));
            Assert.True(Tool.happyTen_isWin("13", "11,03,07", draw));
            // Play 13 accepts 11,03,07 but not 03,11,07, though both hold the first three numbers.
            Assert.False(Tool.happyTen_isWin("13", "03,11,07", draw));
            Assert.True(Tool.happyTen_isWin("14", ",07,03,11", draw));
            Assert.True(Tool.happyTen_isWin("15", "07,03,11,15", draw));
            Assert.True(Tool.happyTen_isWin("16", "07,03,11,15,02", draw));
            // Play 16 wins on the first five numbers, but a sixth pick makes it lose.
            Assert.False(Tool.happyTen_isWin("16", "07,03,11,15,02,19", draw));
        }

        [Fact]
        public void FootballHandicapNames()
        {
            Assert.Equal("让球", Tool.GetBallCNname_from_p_pn(1));
            Assert.Equal("受球", Tool.GetBallCNname_from_p_pn(2));
            // Codes outside the tables, 0 for p_pn and 34 for p_pk, give a single space.
            Assert.Equal(" ", Tool.GetBallCNname_from_p_pn(0));
            Assert.Equal("平手/半球", Tool.GetBallCNname_from_p_pk(2));
            Assert.Equal("八球", Tool.GetBallCNname_from_p_pk(33));
            Assert.Equal(" ", Tool.GetBallCNname_from_p_pk(34));
            Assert.Equal("0.5", Tool.GetBallCNname_from_p_dx_pk(20));
            Assert.Equal("6.0/6.5", Tool.GetBallCNname_from_p_dx_pk(24));
            // The totals codes do not rise with the line: code 1 gives 1.5 while code 20 gives
            // 0.5.
            Assert.Equal("1.5", Tool.GetBallCNname_from_p_dx_pk(1));
        }
    }
}
