// Stand-in for the Boo runtime helper that the scripts, compiled from UnityScript, call (no registry serves Boo.Lang).
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		// Boo's '+' on a string and any value: the two joined, as "blink" and 2 give "blink2".
		public static string op_Addition(string left, object right)
		{
			return left + right;
		}
	}
}
