// Stand-in for Unity's UI namespace, which CloudManager names.
namespace UnityEngine.UI;
