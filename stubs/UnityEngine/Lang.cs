// Stand-in for the Unity engine, written for this project from the calls the scripts make.
// src/Assembly-UnityScript.cs imports these two namespaces of Unity's UnityScript runtime and uses
// nothing in them. An empty namespace exists only in the compilation that declares it, so
// src/Assembly-CSharp.csproj compiles this file with the scripts.
namespace Boo.Lang { }

namespace UnityScript.Lang { }
