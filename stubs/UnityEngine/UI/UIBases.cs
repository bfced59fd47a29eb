// Stand-in for the engine's UnityEngine.UI bases Graphic, MaskableGraphic and Selectable:
// declarations only.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
    }

    public abstract class MaskableGraphic : Graphic
    {
    }

    public class Selectable : UIBehaviour
    {
    }
}
