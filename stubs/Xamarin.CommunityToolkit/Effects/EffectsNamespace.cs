// Stand-in for the Xamarin Community Toolkit's effects namespace: the parts import it, and call none of its effects.
namespace Xamarin.CommunityToolkit.Effects
{
    internal static class EffectsNamespace
    {
    }
}
