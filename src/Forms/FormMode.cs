/*
 * Three form modes (view, new and edit) with the fixed integer values 0, 1 and 2.
 */
namespace EvdaNor.Forms
{
    public enum FormMode
    {
        EView = 0,
        ENew = 1,
        EEdit = 2
    }
}
