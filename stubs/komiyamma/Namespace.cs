// Stand-in for the outside UI library whose namespace komiyamma.unity.ui HideOutsideViewCalculator.cs
// and UIFollow3DGoCalculator.cs import; nothing of it is used, so it only has to exist.
namespace komiyamma.unity.ui
{
    static class NamespaceMarker
    {
    }
}
