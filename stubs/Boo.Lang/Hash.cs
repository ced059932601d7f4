// Stand-in for the Boo.Lang runtime library, which no package registry serves: the one type the scripts use.
using System.Collections;

namespace Boo.Lang
{
	public class Hash : Hashtable { }
}
