/*
 * Wraps Sunny.UI message boxes and short tips in static helpers with fixed titles and styles, and
 * lists a model's public properties by reflection. All three boxes share one private modal dialog,
 * so only the ask box returns the user's answer.
 */
using Sunny.UI;

namespace Sense.RotateServer;

public static class AppUtil
{
    public static void ShowInfoBox(string sMsg)
    {
        ShowMessageDialog(sMsg, "Tips Message", false, UIStyle.Blue);
    }

    public static void ShowErrorBox(string sMsg)
    {
        ShowMessageDialog(sMsg, "Error Message", false, UIStyle.Red);
    }

    public static bool ShowAskBox(string sMsg)
    {
        return ShowMessageDialog(sMsg, "Ask Message", true, UIStyle.Orange);
    }

    public static void ShowInfoTip(string sMsg)
    {
        using UIForm form = new UIForm();
        // Shown for 1000 ms, so one second.
        form.ShowInfoTip(sMsg, 1000);
    }

    public static void ShowSuccessTip(string sMsg)
    {
        using UIForm form = new UIForm();
        form.ShowSuccessTip(sMsg, 1000);
    }

    public static void ShowErrorTip(string sMsg)
    {
        using UIForm form = new UIForm();
        form.ShowErrorTip(sMsg, 1000);
    }

    private static bool ShowMessageDialog(string message, string title, bool isShowCancel, UIStyle style)
    {
        using UIMessageForm form = new UIMessageForm();
        form.TopMost = true;
        form.ShowMessage(message, title, isShowCancel, style);
        form.ShowDialog();
        // IsOK is read only after the modal dialog has closed.
        return form.IsOK;
    }

    public static System.Reflection.PropertyInfo[]? GetProperties<T>(T model)
    {
        System.Reflection.PropertyInfo[]? properties = null;
        try
        {
            // A null model throws here; the catch logs it and null is returned.
            Type type = model.GetType();
            properties = type.GetProperties();

            foreach (var property in properties)
            {
                var value = property.GetValue(model, null);
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("GetProperties Error:" + ex.ToString());
        }
        // The array is assigned before the loop, so a throwing getter still returns the full list.
        return properties;
    }

}
