// Namespaces that src/ names only in its using lines: UnityEngine.UI and
// UnityEngine.SceneManagement of the Unity engine, and Boo.Lang.Runtime, the runtime of the Boo
// language (Boo.Lang.dll), which no registry here serves either. Across assemblies a namespace
// exists only where it holds a type, so each holds an empty one.
namespace UnityEngine.UI
{
	internal class Namespace
	{
	}
}

namespace UnityEngine.SceneManagement
{
	internal class Namespace
	{
	}
}

namespace Boo.Lang.Runtime
{
	internal class Namespace
	{
	}
}
