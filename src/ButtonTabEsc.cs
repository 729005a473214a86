/*
 * Button handlers that quit the application, log a Tab press seen this frame, or inject a Tab
 * press and release through the Windows keybd_event call.
 */
using System.Runtime.InteropServices;
using UnityEngine;

public class ButtonTabEsc: MonoBehaviour
{
    [DllImport("user32.dll", EntryPoint = "keybd_event")]
    public static extern void Keybd_event(byte bvk, byte bScan, int dwFlags, int dwExtraInfo);

    public void buttonESC()
    {
        Application.Quit();
    }

    public void buttonTAB()
    {
        if (Input.GetKeyDown(KeyCode.Tab))
        {
            Debug.Log("Tab is pressed");
        }
    }

    public void buttonNo1()
    {
        Input.GetKeyDown(KeyCode.Escape);
        Keybd_event(9, 0, 0x0001 , 0); //虚拟绑定Tab键;
        // 0x0003 adds the key-up bit to 0x0001, releasing the Tab pressed above.
        Keybd_event(9, 0, 0x0003, 0);
    }

    public void buttonNo2()
    {
        Input.GetKeyDown(KeyCode.Tab);
        Keybd_event(9, 0, 0x0001, 0); //虚拟绑定Tab键;
        Keybd_event(9, 0, 0x0003, 0);
    }


}
