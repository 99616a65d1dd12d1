// The engine's part: a line a frame, with press NAME, release NAME, axis NAME VALUE, doubletap,
// nothing, or a message (OnDisable, OnEnable, AllowGameplayInput false).
using System.Reflection;
using HedgehogTeam.EasyTouch;
using Opsive.ThirdPersonController.Input;
using UnityEngine;

var input = new EasyTouchInput();
Send("OnEnable", null);
var name = "";
for (string line; (line = Console.ReadLine()) != null;)
{
    var words = line.Split(' ');
    Time.frameCount++;
    switch (words[0])
    {
        case "press": ETCInput.DownFrame[name = words[1]] = Time.frameCount; break;
        case "release": ETCInput.UpFrame[name = words[1]] = Time.frameCount; break;
        case "axis": ETCInput.Axis[name = words[1]] = float.Parse(words[2]); break;
        case "doubletap": EasyTouch.On_DoubleTap?.Invoke(new()); break;
        default: Send(words[0], words.Length > 1 ? [bool.Parse(words[1])] : null); break;
    }
    Console.WriteLine($"{line} -> {input.GetButton(name)} {input.GetButtonDown(name)} {input.GetButtonUp(name)} {input.GetDoublePress(name)} {input.GetAxis(name)} {input.GetAxisRaw(name)}");
}

void Send(string message, object[] arguments) =>
    typeof(EasyTouchInput).GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(input, arguments);
