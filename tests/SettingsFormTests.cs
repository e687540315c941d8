/*
 * Checks that F9 and button1 both set DialogResult to OK on SettingsForm, and that other keys
 * leave it unchanged.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class SettingsFormTests
{
    private static bool PressKey(SettingsForm form, Keys key)
    {
        Message msg = new Message();
        object[] args = { msg, key };
        // ProcessCmdKey is protected, so it is reached through reflection. Its return value tells
        // whether the form consumed the key.
        MethodInfo method = typeof(SettingsForm).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic);
        return (bool)method.Invoke(form, args);
    }

    [Fact]
    public void F9AppliesTheChangesAndIsConsumedWhileOtherKeysGoOn()
    {
        using (SettingsForm form = new SettingsForm())
        {
            Assert.False(PressKey(form, Keys.A));
            Assert.Equal(DialogResult.None, form.DialogResult);

            Assert.True(PressKey(form, Keys.F9));
            Assert.Equal(DialogResult.OK, form.DialogResult);
        }
    }

    [Fact]
    public void Button1AppliesTheChangesAsF9Does()
    {
        using (SettingsForm form = new SettingsForm())
        {
            Button button = (Button)typeof(SettingsForm).GetField("button1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            Assert.Equal("button1", button.Text);

            // Button.PerformClick raises Click only when the button can be selected, which needs
            // the form to be shown.
            form.Show();
            button.PerformClick();

            Assert.Equal(DialogResult.OK, form.DialogResult);
        }
    }
}
