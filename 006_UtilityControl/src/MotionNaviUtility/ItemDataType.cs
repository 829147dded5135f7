/*
 * Four item content kinds: NONE 0, TEXT 1, NUMBER 2, IMAGE 3.
 */
using System.Windows.Forms;

namespace MotionNaviUtility
{
    public enum ItemDataType
    {
        NONE,
        TEXT,
        NUMBER,
        IMAGE
    }
}
