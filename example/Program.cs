// Plays Unity's part: creates the component, calls its Start, then each method named on the command line.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

var ad = new AdmobBabakVideo { Hadiah = new Text(), txtPoint = new Text() };
Call("Start");
foreach (var name in args) Call(name);

void Call(string name)
{
    typeof(AdmobBabakVideo).GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(ad, null);
    Console.WriteLine($"{name}: Hadiah {ad.Hadiah.text}, pointPrefs {PlayerPrefs.GetInt("pointPrefs")}");
}
