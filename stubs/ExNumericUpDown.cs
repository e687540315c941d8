// Stand-in for the device maker's control library, which no package registry serves: a plain
// NumericUpDown.
namespace BFDX.Windows.Forms
{
    public class ExNumericUpDown : System.Windows.Forms.NumericUpDown
    {
    }
}
