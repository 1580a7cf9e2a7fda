// Stand-in for Unity's Boo runtime: ten scripts import Boo.Lang and use nothing in it, so one
// empty class makes the namespace resolve.
namespace Boo.Lang {
	internal class Placeholder {
	}
}
