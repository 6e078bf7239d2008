/*
 * Quarter-turn label rotations, with Rotation0 as the default value.
 */
namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public enum LabelRotation
    {
        Rotation0,
        Rotation90,
        Rotation180,
        Rotation270,
    }
}
