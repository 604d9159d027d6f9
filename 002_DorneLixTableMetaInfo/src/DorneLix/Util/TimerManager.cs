/*
 * Defines a callback that takes any number of untyped arguments as one object array.
 */
namespace DorneLix.Util {
	public delegate void TimerCallBack(params object[] args);
}
