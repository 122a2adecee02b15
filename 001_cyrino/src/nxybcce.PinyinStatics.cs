/*
 * Two helper classes nested in nxybcce hold static tables of Chinese characters; the first fills
 * its character list once through a static constructor, and the second declares a jagged string
 * array that stays read-only after type setup.
 */
using cyrino.Properties;
using Stimulsoft.Base.Localization;
using Stimulsoft.Base.Serializing;
using Stimulsoft.Report;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace cyrino
{
	internal partial class nxybcce
	{
		//简化中文第一大写字母
		internal partial class talvefen_ChineseCap_第一个大写字母
		{
			/// <summary>
			/// The runtime runs a static constructor once, before the first access to any static
			/// member of this class, so strChineseCharList is filled before any code reads it.
			/// </summary>
			static talvefen_ChineseCap_第一个大写字母()
			{
				// Entries keep their written order, some characters occur twice (冧 and 氹, for
				// example), and the list ends in a run of empty strings that also count toward its
				// length.
				strChineseCharList = new string[]
				{
					"吖", "八", "嚓", "噻", "拉", "口", "卡", "么", "喇", "骒", "噢", "氹", "夂", "丒", "仮", "仢", "仨", "仫", "旮", "呡", "匁", "伒", "佢", "傌", "咔", "卟", "㑩", "匼", "匽", "凵", "匚", "厸", "厍", "儿", "冚", "冧", "冘", "叺", "鉴", "剟", "劚", "匛", "匊", "㕮", "噉", "嗧", "唎", "喺", "啵", "嗞", "嘢", "嘅", "嚜", "欻", "㰻", "扜", "甴", "旯", "呷", "咁", "呲", "咘", "咑", "咗", "咚", "咭", "咯", "呠", "啱", "喆", "噃", "噄", "呴", "嗰", "嗱", "嘥", "嚡", "囉", "孖", "卩", "㔾", "嫑", "嬲", "屭", "岆", "庀", "幤", "懄", "廾", "廿", "𢼳", "㦮", "㐬", "弶", "彳", "洎", "忈", "忑", "忝", "怗", "𡂡", "惗", "慂", "戺", "挧", "扽", "掱", "捌", "掽", "揁", "搵", "摃", "喼", "擤", "飰", "㩎", "𢯱", "攲", "敹", "睩", "冧", "笪", "筸", "篯", "𥟇", "𦢔", "糹", "綍", "𦸒", "𦻕", "箂", "毑", "誮", "钆", "氹", "泵", "㵘", "溞", "滹", "滱", "䂺", "煳", "熭", "𤌍", "㸆", "𤋮", "𤊄", "𤇾", "㷎", "𤓓", "𤈨", "𤇹", "𤊐", "焏", "𤉣", "𤇼", "𤆍", "烐", "𤏲", "𤇾", "𤑳", "𤐄", "𤍤", "𤃳", "𤂌", "欻", "𢹂", "𣲗", "㳺", "嶨", "孷", "屓", "𡮂", "𡯂", "⺳", "𣲽", "𣴎", "𪱖", "峸", "巜", "𢑥", "𪤳", "𪨰", "犮", "狜", "猐", "𤞌", "𤩑", "𥫏", "𧴪", "𣬚", "玹", "甮", "臾", "瓧", "𤲍", "𥒄", "𦹿", "礤", "竀", "䄮", "㖭", "膻", "襘", "𠊷", "𩙿", "𣎴", "脿", "螆", "𧞅", "𧥦", "𡤢", "𦡳", "𨅯", "𪩘", "𣍟", "𥝲", "𢑥", "𨦫", "咡", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""
				};
			}
		}

		//简化中文全拼
		internal partial class talvefen_ChineseCap_全拼
		{

			/// <summary>
			/// Being static readonly, this can only be assigned by a static initializer or static
			/// constructor of this class, and it stays null until one does.
			/// </summary>
			private static readonly string[][] _Allhz;
		}
	}

}
