// Stand-in for the UI Particle plugin's Coffee.UIExtensions.UIParticle: declaration only.
namespace Coffee.UIExtensions
{
    public class UIParticle : UnityEngine.UI.MaskableGraphic
    {
    }
}
