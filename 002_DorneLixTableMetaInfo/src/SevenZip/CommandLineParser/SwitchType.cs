/*
 * Lists the five kinds of switch the command-line parser distinguishes.
 */
namespace SevenZip.CommandLineParser {
	public enum SwitchType {
		Simple,
		PostMinus,
		LimitedPostString,
		UnLimitedPostString,
		PostChar
	}
}
