// Stand-in: the scripts import this namespace but use nothing of it.
namespace Boo.Lang.Runtime { }
