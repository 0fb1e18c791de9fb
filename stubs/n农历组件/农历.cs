// 农历组件的替代品（stub）：原组件是外部代码，无法取得。这里只写日记本调用的
// 农历.日期(年, 月, 日)，历法计算交给框架的 System.Globalization.ChineseLunisolarCalendar。
using System;
using System.Globalization;

namespace n农历组件
{
    public class 农历
    {
        private static readonly ChineseLunisolarCalendar calendar = new ChineseLunisolarCalendar();
        private const string 天干 = "甲乙丙丁戊己庚辛壬癸";
        private const string 地支 = "子丑寅卯辰巳午未申酉戌亥";
        private const string 数字 = "一二三四五六七八九十";
        private static readonly string[] 月名 = { "正", "二", "三", "四", "五", "六", "七", "八", "九", "十", "冬", "腊" };

        /// <summary>
        /// 公历日期的农历，逗号分成五段：干支年、"年"、月（闰月前加"闰"）、"月"、日。
        /// 例如 2024-06-18 得到 "甲辰,年,五,月,十三"。
        /// </summary>
        public string 日期(int year, int month, int day)
        {
            DateTime date = new DateTime(year, month, day);
            int lunarYear = calendar.GetYear(date);
            int lunarMonth = calendar.GetMonth(date);
            int lunarDay = calendar.GetDayOfMonth(date);
            // 有闰月的年份有 13 个月：闰月本身和它之后的月份序号都比月名多一。
            int leapMonth = calendar.GetLeapMonth(lunarYear);
            bool leap = lunarMonth == leapMonth;
            if (leapMonth > 0 && lunarMonth >= leapMonth) lunarMonth--;
            int sexagenaryYear = calendar.GetSexagenaryYear(date);
            string 干支 = 天干[calendar.GetCelestialStem(sexagenaryYear) - 1].ToString() + 地支[calendar.GetTerrestrialBranch(sexagenaryYear) - 1];
            string 日;
            if (lunarDay <= 10) 日 = "初" + 数字[lunarDay - 1];
            else if (lunarDay < 20) 日 = "十" + 数字[lunarDay - 11];
            else if (lunarDay == 20) 日 = "二十";
            else if (lunarDay < 30) 日 = "廿" + 数字[lunarDay - 21];
            else 日 = "三十";
            return 干支 + ",年," + (leap ? "闰" : "") + 月名[lunarMonth - 1] + ",月," + 日;
        }
    }
}
