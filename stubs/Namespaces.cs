// Empty stand-ins for namespaces that the scripts name in a using but never use: Unity's UI, the
// Standard Assets' cross-platform input, and SOOMLA's profile and highway modules.
namespace UnityEngine.UI { }
namespace UnityStandardAssets.CrossPlatformInput { }
namespace Soomla.Profile { }
namespace Soomla.Highway { }
