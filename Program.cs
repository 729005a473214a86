// Plays the Unity host: creates the scripts and clicks their buttons.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

var loader = new LoadManager { slider = new Slider() };
typeof(LoadManager).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(loader, null);
for (int frame = 0; frame < 4; frame++)
{
    MonoBehaviour.Frame();
    Debug.Log(loader.slider.value);
}

var buttons = new ButtonTabEsc();
buttons.buttonNo1();
buttons.buttonTAB();
buttons.buttonTAB();
buttons.buttonNo2();
buttons.buttonTAB();
buttons.buttonESC();
