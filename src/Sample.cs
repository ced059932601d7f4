/*
 * Draws a test screen of four full-width buttons, each a tenth of the screen high. Each button
 * logs to the console and sends an analytics event or error through FlurryManager.
 */
using UnityEngine;
using Boo.Lang;

public class Sample : MonoBehaviour
{
    public void OnGUI()
    {
        if(GUI.Button(new Rect(0, 0, Screen.width, Screen.height/10), "Event 1")){
            Debug.Log("event 1");
            FlurryManager.logEvent("Event 1");
        }

        // Rows sit at 0, 2, 3 and 5 tenths of the height, which leaves gaps between the buttons.
        if(GUI.Button(new Rect(0,Screen.height*2/10, Screen.width, Screen.height/10), "Event 2 - A")){
            Debug.Log("event 2 - A");
            // Both Event 2 buttons send the same event name and differ only in their type and
            // level parameters.
            FlurryManager.logEvent("Event 2", new Hash{
                {"type", "A"}, {"level", "3"}
            });
        }

        if(GUI.Button(new Rect(0,Screen.height*3/10, Screen.width, Screen.height/10), "Event 2 - B")){
            Debug.Log("event 2 - B");
            FlurryManager.logEvent("Event 2", new Hash{
                {"type", "B"}, {"level", "1"}
            });

        }

        if(GUI.Button(new Rect(0,Screen.height*5/10, Screen.width, Screen.height/10), "Error")){
            Debug.Log("sample error");
            FlurryManager.onError("error", "sample error", "Sample Exception");
        }
    }
}
