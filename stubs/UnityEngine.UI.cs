// Stand-in for the Unity engine's UI: only the type that ExitScript names.
namespace UnityEngine.UI;

public class Toggle : MonoBehaviour { }
