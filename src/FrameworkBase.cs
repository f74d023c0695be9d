/*
 * Formats messages with Unity rich-text tags before sending them to the Debug console: a heading
 * at size 12, plus, for the two-part error and warning overloads, an optional grey detail line at
 * size 11. When a context object is given, it is passed along so the console entry links to it.
 */
using UnityEngine;

public class FrameworkBase
{
    const string HeadingSize = "12";
    const string DetailSize = "11";

    /// <summary>
    /// Object here is UnityEngine.Object, since only UnityEngine is imported.
    /// </summary>
    public static void LogError(string text, Object context = null)
    {
        // Passes a null detail, so the output is the heading alone.
        LogError(text, null, context);
    }

    public static void LogError(string headingText, string detailText, Object context = null)
    {
        string headingString = "<size=" + HeadingSize + ">" + headingText + "</size>\n";
        string detailString = string.Empty;
        // A null or empty detail leaves detailString empty, so only the heading line is logged.
        if (detailText != null && detailText != string.Empty)
        {
            detailString = "<color=#808080FF>" + "<size=" + DetailSize + ">" + detailText + "</size>" + "</color>\n";
        }

        if (context == null)
        {
            Debug.LogError(headingString + detailString);
        }
        else
        {
            Debug.LogError(headingString + detailString, context);
        }
    }

    public static void Log(object text, Object context = null)
    {
        string preFormat = "<size=" + HeadingSize + ">" + text + "</size>\n";

        if (context == null)
        {
            // Without a context, a Unity object being logged serves as its own context; any other
            // value is logged raw, without the size tag.
            if (text is Object)
            {
                Debug.Log(preFormat, text as Object);
            }
            else
            {
                Debug.Log(text);
            }
        }
        else
        {
            Debug.Log(preFormat, context);
        }
    }

    public static void LogWarning(string text, Object context = null)
    {
        string preFormat = "<size=" + HeadingSize + ">" + text + "</size>\n";

        if (context == null)
        {
            Debug.LogWarning(preFormat);
        }
        else
        {
            Debug.LogWarning(preFormat, context);
        }
    }

    public static void LogWarning(string headingText, string detailText, Object context = null)
    {
        string headingString = "<size=" + HeadingSize + ">" + headingText + "</size>\n";
        string detailString = string.Empty;
        if (detailText != null && detailText != string.Empty)
        {
            detailString = "<color=#808080FF>" + "<size=" + DetailSize + ">" + detailText + "</size>" + "</color>\n";
        }

        if (context == null)
        {
            Debug.LogWarning(headingString + detailString);
        }
        else
        {
            Debug.LogWarning(headingString + detailString, context);
        }
    }
}
