/*
 * Nested partial classes of DataAccess get static lookup data that is set up when the type loads.
 * The class talvefen_ChineseCap_第一个大写字母 fills its static string array strChineseCharList in a
 * static constructor. Every entry comes from a call to Strings.iAGT7PZUW with an integer argument,
 * not from a string literal. The runtime runs that constructor once, before the first use of the
 * class's static members, so code that reads the array needs no setup call of its own. The class
 * talvefen_ChineseCap_全拼 declares a read-only jagged string array, pinyinByHanzi, which only that
 * class's own field initializer or static constructor may assign.
 */
using System.Runtime.CompilerServices;
using MessageText;

namespace norvador
{
	internal partial class DataAccess
	{
		internal partial class talvefen_ChineseCap_第一个大写字母
		{
			/// <summary>
			/// NoInlining stops the JIT from inlining this static constructor into a caller and
			/// does not change what the array holds. The runtime runs a static constructor at most
			/// once per application domain and makes other threads wait until it finishes, so no
			/// thread can see a half-built array. If any Strings.iAGT7PZUW call below throws, the
			/// runtime wraps the error in a TypeInitializationException. Every later use of this
			/// class then throws again, so the failure can show up far from this constructor.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			static talvefen_ChineseCap_第一个大写字母()
			{
				// Entries keep the order of this list, so index i of strChineseCharList holds the
				// result of the i-th call. For example, index 0 holds Strings.iAGT7PZUW(9692), and
				// index 4 holds Strings.iAGT7PZUW(10364), the first call of the second row. Code
				// that reads the array by index depends on that order, so inserting, removing or
				// swapping an entry moves every later position. Each call runs once, here at type
				// initialization, and the array keeps the returned strings, so later reads do not
				// call Strings.iAGT7PZUW again.
				strChineseCharList = new string[]
				{
					Strings.iAGT7PZUW(9692), Strings.iAGT7PZUW(9860), Strings.iAGT7PZUW(10028), Strings.iAGT7PZUW(10196),
					Strings.iAGT7PZUW(10364), Strings.iAGT7PZUW(10532), Strings.iAGT7PZUW(10700), Strings.iAGT7PZUW(10868),
					Strings.iAGT7PZUW(11036), Strings.iAGT7PZUW(11204), Strings.iAGT7PZUW(11372), Strings.iAGT7PZUW(11540),
					Strings.iAGT7PZUW(11630), Strings.iAGT7PZUW(11798), Strings.iAGT7PZUW(11966), Strings.iAGT7PZUW(12134),
					Strings.iAGT7PZUW(12302), Strings.iAGT7PZUW(12470), Strings.iAGT7PZUW(12638), Strings.iAGT7PZUW(12806),
					Strings.iAGT7PZUW(12974), Strings.iAGT7PZUW(13142), Strings.iAGT7PZUW(13310), Strings.iAGT7PZUW(13478),
					Strings.iAGT7PZUW(13646), Strings.iAGT7PZUW(13814), Strings.iAGT7PZUW(13936), Strings.iAGT7PZUW(14104),
					Strings.iAGT7PZUW(14272), Strings.iAGT7PZUW(14440), Strings.iAGT7PZUW(14608), Strings.iAGT7PZUW(14776),
					Strings.iAGT7PZUW(14944), Strings.iAGT7PZUW(15112), Strings.iAGT7PZUW(15280), Strings.iAGT7PZUW(15448),
					Strings.iAGT7PZUW(15616), Strings.iAGT7PZUW(15756), Strings.iAGT7PZUW(15924), Strings.iAGT7PZUW(16082),
					Strings.iAGT7PZUW(16250), Strings.iAGT7PZUW(16418), Strings.iAGT7PZUW(16586), Strings.iAGT7PZUW(16754),
					Strings.iAGT7PZUW(16922), Strings.iAGT7PZUW(17090), Strings.iAGT7PZUW(17258), Strings.iAGT7PZUW(17322),
					Strings.iAGT7PZUW(17490), Strings.iAGT7PZUW(17658), Strings.iAGT7PZUW(17826), Strings.iAGT7PZUW(17994),
					Strings.iAGT7PZUW(18162), Strings.iAGT7PZUW(18330), Strings.iAGT7PZUW(18498), Strings.iAGT7PZUW(18666),
					Strings.iAGT7PZUW(18806), Strings.iAGT7PZUW(18974), Strings.iAGT7PZUW(19142), Strings.iAGT7PZUW(19310),
					Strings.iAGT7PZUW(19478), Strings.iAGT7PZUW(19646), Strings.iAGT7PZUW(19814), Strings.iAGT7PZUW(19982),
					Strings.iAGT7PZUW(20150), Strings.iAGT7PZUW(20318), Strings.iAGT7PZUW(20486), Strings.iAGT7PZUW(20654),
					Strings.iAGT7PZUW(20822), Strings.iAGT7PZUW(20854), Strings.iAGT7PZUW(21022), Strings.iAGT7PZUW(21190),
					Strings.iAGT7PZUW(21358), Strings.iAGT7PZUW(21526), Strings.iAGT7PZUW(21694), Strings.iAGT7PZUW(21862),
					Strings.iAGT7PZUW(22030), Strings.iAGT7PZUW(22198), Strings.iAGT7PZUW(22366), Strings.iAGT7PZUW(22534),
					Strings.iAGT7PZUW(22702), Strings.iAGT7PZUW(22870), Strings.iAGT7PZUW(23038), Strings.iAGT7PZUW(23206),
					Strings.iAGT7PZUW(23374), Strings.iAGT7PZUW(23542), Strings.iAGT7PZUW(23710), Strings.iAGT7PZUW(23840),
					Strings.iAGT7PZUW(24008), Strings.iAGT7PZUW(24176), Strings.iAGT7PZUW(24344), Strings.iAGT7PZUW(24512),
					Strings.iAGT7PZUW(24680), Strings.iAGT7PZUW(24848), Strings.iAGT7PZUW(25016), Strings.iAGT7PZUW(25034),
					Strings.iAGT7PZUW(25202), Strings.iAGT7PZUW(25370), Strings.iAGT7PZUW(25538), Strings.iAGT7PZUW(25706),
					Strings.iAGT7PZUW(25874), Strings.iAGT7PZUW(26042), Strings.iAGT7PZUW(26210), Strings.iAGT7PZUW(26378),
					Strings.iAGT7PZUW(26546), Strings.iAGT7PZUW(26714), Strings.iAGT7PZUW(26882), Strings.iAGT7PZUW(27050),
					Strings.iAGT7PZUW(27218), Strings.iAGT7PZUW(27386), Strings.iAGT7PZUW(27554), Strings.iAGT7PZUW(27722),
					Strings.iAGT7PZUW(27890), Strings.iAGT7PZUW(28058), Strings.iAGT7PZUW(28226), Strings.iAGT7PZUW(28250),
					Strings.iAGT7PZUW(28418), Strings.iAGT7PZUW(28586), Strings.iAGT7PZUW(28754), Strings.iAGT7PZUW(28922),
					Strings.iAGT7PZUW(29090), Strings.iAGT7PZUW(29258), Strings.iAGT7PZUW(29426), Strings.iAGT7PZUW(29594),
					Strings.iAGT7PZUW(29762), Strings.iAGT7PZUW(29906), Strings.iAGT7PZUW(30074), Strings.iAGT7PZUW(30242),
					Strings.iAGT7PZUW(30410), Strings.iAGT7PZUW(30578), Strings.iAGT7PZUW(30746), Strings.iAGT7PZUW(30868),
					Strings.iAGT7PZUW(30942), Strings.iAGT7PZUW(31110), Strings.iAGT7PZUW(31278), Strings.iAGT7PZUW(31446),
					Strings.iAGT7PZUW(31614), Strings.iAGT7PZUW(31782), Strings.iAGT7PZUW(31950), Strings.iAGT7PZUW(32118),
					Strings.iAGT7PZUW(32286), Strings.iAGT7PZUW(32420), Strings.iAGT7PZUW(32588), Strings.iAGT7PZUW(32756),
					Strings.iAGT7PZUW(32924), Strings.iAGT7PZUW(33092), Strings.iAGT7PZUW(33260), Strings.iAGT7PZUW(33428),
					Strings.iAGT7PZUW(33596), Strings.iAGT7PZUW(33764), Strings.iAGT7PZUW(33932), Strings.iAGT7PZUW(34100),
					Strings.iAGT7PZUW(34268), Strings.iAGT7PZUW(34436), Strings.iAGT7PZUW(34604), Strings.iAGT7PZUW(34670),
					Strings.iAGT7PZUW(34838), Strings.iAGT7PZUW(35006), Strings.iAGT7PZUW(35174), Strings.iAGT7PZUW(35342),
					Strings.iAGT7PZUW(35364), Strings.iAGT7PZUW(35532), Strings.iAGT7PZUW(35700), Strings.iAGT7PZUW(35868),
					Strings.iAGT7PZUW(36036), Strings.iAGT7PZUW(36204), Strings.iAGT7PZUW(36372), Strings.iAGT7PZUW(36540),
					Strings.iAGT7PZUW(36708), Strings.iAGT7PZUW(36876), Strings.iAGT7PZUW(37044), Strings.iAGT7PZUW(37212),
					Strings.iAGT7PZUW(37380), Strings.iAGT7PZUW(37548), Strings.iAGT7PZUW(37716), Strings.iAGT7PZUW(37884),
					Strings.iAGT7PZUW(38052), Strings.iAGT7PZUW(38098), Strings.iAGT7PZUW(38266), Strings.iAGT7PZUW(38434),
					Strings.iAGT7PZUW(38602), Strings.iAGT7PZUW(38770), Strings.iAGT7PZUW(38938), Strings.iAGT7PZUW(39106),
					Strings.iAGT7PZUW(39274), Strings.iAGT7PZUW(39442), Strings.iAGT7PZUW(39610), Strings.iAGT7PZUW(39778),
					Strings.iAGT7PZUW(39946), Strings.iAGT7PZUW(40052), Strings.iAGT7PZUW(40136), Strings.iAGT7PZUW(40304),
					Strings.iAGT7PZUW(40472), Strings.iAGT7PZUW(40640), Strings.iAGT7PZUW(40808), Strings.iAGT7PZUW(40976),
					Strings.iAGT7PZUW(41144), Strings.iAGT7PZUW(41312), Strings.iAGT7PZUW(41480), Strings.iAGT7PZUW(41502),
					Strings.iAGT7PZUW(41670), Strings.iAGT7PZUW(41838), Strings.iAGT7PZUW(42006), Strings.iAGT7PZUW(42174),
					Strings.iAGT7PZUW(42342), Strings.iAGT7PZUW(42510), Strings.iAGT7PZUW(42678), Strings.iAGT7PZUW(42846),
					Strings.iAGT7PZUW(43014), Strings.iAGT7PZUW(43182), Strings.iAGT7PZUW(43350), Strings.iAGT7PZUW(43518),
					Strings.iAGT7PZUW(43686), Strings.iAGT7PZUW(43854), Strings.iAGT7PZUW(44022), Strings.iAGT7PZUW(44190),
					Strings.iAGT7PZUW(44358), Strings.iAGT7PZUW(44526), Strings.iAGT7PZUW(44550), Strings.iAGT7PZUW(44718),
					Strings.iAGT7PZUW(44886), Strings.iAGT7PZUW(45054), Strings.iAGT7PZUW(45222), Strings.iAGT7PZUW(45390),
					Strings.iAGT7PZUW(45558), Strings.iAGT7PZUW(45726), Strings.iAGT7PZUW(45894), Strings.iAGT7PZUW(46062),
					Strings.iAGT7PZUW(46230), Strings.iAGT7PZUW(46398), Strings.iAGT7PZUW(46566), Strings.iAGT7PZUW(46734),
					Strings.iAGT7PZUW(46902), Strings.iAGT7PZUW(47070), Strings.iAGT7PZUW(47238), Strings.iAGT7PZUW(47406),
					Strings.iAGT7PZUW(47574), Strings.iAGT7PZUW(47742), Strings.iAGT7PZUW(47910), Strings.iAGT7PZUW(48078),
					Strings.iAGT7PZUW(48246), Strings.iAGT7PZUW(48414), Strings.iAGT7PZUW(48582), Strings.iAGT7PZUW(48750),
					Strings.iAGT7PZUW(48918), Strings.iAGT7PZUW(49032), Strings.iAGT7PZUW(49200), Strings.iAGT7PZUW(49368),
					Strings.iAGT7PZUW(49536), Strings.iAGT7PZUW(49704), Strings.iAGT7PZUW(49872), Strings.iAGT7PZUW(50040),
					Strings.iAGT7PZUW(50208), Strings.iAGT7PZUW(50376), Strings.iAGT7PZUW(50544), Strings.iAGT7PZUW(50712),
					Strings.iAGT7PZUW(50880), Strings.iAGT7PZUW(51048), Strings.iAGT7PZUW(51216), Strings.iAGT7PZUW(51384),
					Strings.iAGT7PZUW(51552), Strings.iAGT7PZUW(51720), Strings.iAGT7PZUW(51888), Strings.iAGT7PZUW(52056),
					Strings.iAGT7PZUW(52224), Strings.iAGT7PZUW(52392), Strings.iAGT7PZUW(52560), Strings.iAGT7PZUW(52728),
					Strings.iAGT7PZUW(52896), Strings.iAGT7PZUW(53064)
				};
			}
		}

		internal partial class talvefen_ChineseCap_全拼
		{
			/// <summary>
			/// Because the field is static readonly, only a field initializer or the static
			/// constructor of this class can assign it, and it cannot be replaced after type
			/// initialization. The elements of the outer array and of each inner array can still be
			/// changed through the reference. As a jagged array, each inner array can have its own
			/// length, so code that indexes pinyinByHanzi[i] must check that inner array's length
			/// separately rather than assume the rows are all the same size.
			/// </summary>
			private static readonly string[][] pinyinByHanzi;
		}
	}
}
