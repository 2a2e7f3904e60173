/*
 * Runs a two-party call over a virtual camera. A listener and a caller come from one factory,
 * OnCallEvent prints each call's events, and a main loop pushes camera frames and updates every
 * call until a call ends, time runs out or no call remains. Events drive the order:
 * WaitForIncomingCall makes the caller dial, CallAccepted sends three messages, a second in each
 * connected side reports its tracks and mutes itself, and after two seconds the caller hangs up.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Threading;
using Braterel.Media;
using Braterel.Media.Native;
using Braterel.Net;
using WebRtcCSharp;

// Starts the library: one call listens, the other calls it, both send messages, then one hangs up.
// Arguments, each optional: an address, a signaling url (ws://...) and a role (listen or call) to run
// only that side, so that two processes make one call.
string address = "callexample";
string url = null;
string role = null;
foreach (var arg in args)
{
    if (arg.StartsWith("ws://")) url = arg;
    else if (arg == "listen" || arg == "call") role = arg;
    else address = arg;
}

const string Camera = "CallExample camera";
// The picture pushed each loop has 64 x 48 pixels of 4 bytes, so 12288 bytes.
const int Width = 64, Height = 48;

var factory = new NativeWebRtcCallFactory();
// The device is added before any call is configured with its name; the call tests show that a
// missing device name ends in ConfigurationFailed.
factory.VideoInput.AddDevice(Camera, Width, Height, 30);
Console.WriteLine("Video devices: " + string.Join(", ", factory.GetVideoDevices()));

// The three maps are keyed by the side's name, listen or call.
var calls = new Dictionary<string, ICall>();
var printedFrames = new Dictionary<string, int>();
var connections = new Dictionary<string, ConnectionId>();
bool ended = false;

ICall CreateCall(string name)
{
    var call = factory.Create(new NetworkConfig { SignalingUrl = url });
    // The handler captures name and call, so one method serves both sides.
    call.CallEvent += (sender, e) => OnCallEvent(name, call, e);
    call.Configure(new MediaConfig { Audio = true, Video = true, VideoDeviceName = Camera });
    calls[name] = call;
    return call;
}

void OnCallEvent(string name, ICall call, CallEventArgs e)
{
    switch (e)
    {
        case FrameUpdateEventArgs frame:
            string key = name + (frame.IsRemote ? " remote" : " local");
            printedFrames.TryGetValue(key, out int count);
            // TryGetValue leaves count at 0 for a new key, so each side and direction prints
            // frames 1 to 3 and then stays at 3.
            if (count < 3)
            {
                printedFrames[key] = count + 1;
                var f = frame.Frame;
                Console.WriteLine($"[{name}] FrameUpdate {key} id {frame.ConnectionId} {f.Width}x{f.Height} first pixel {f.Buffer[0]},{f.Buffer[1]},{f.Buffer[2]},{f.Buffer[3]}");
            }
            return;
        case ErrorEventArgs err:
            Console.WriteLine($"[{name}] {e.Type}: {err.ErrorMessage}");
            break;
        case WaitForIncomingCallEventArgs wait:
            Console.WriteLine($"[{name}] WaitForIncomingCall {wait.Address}");
            // The listener's WaitForIncomingCall shows the address is taken, so only then does a
            // caller in this process dial; in a listen-only process there is no call entry.
            if (calls.ContainsKey("call")) calls["call"].Call(address);
            break;
        case CallAcceptedEventArgs accepted:
            Console.WriteLine($"[{name}] CallAccepted {accepted.ConnectionId}");
            // Recorded so that the main loop can tell when every local side is connected.
            connections[name] = accepted.ConnectionId;
            // Each side sends reliable text, unreliable text and reliable bytes, which reach the
            // other side as Message and DataMessage events.
            call.Send("hello reliable from " + name, true);
            call.Send("hello unreliable from " + name, false);
            call.Send(Encoding.UTF8.GetBytes("bytes from " + name), true);
            break;
        case MessageEventArgs msg:
            Console.WriteLine($"[{name}] Message from {msg.ConnectionId} reliable {msg.Reliable}: {msg.Content}");
            break;
        case DataMessageEventArgs data:
            Console.WriteLine($"[{name}] DataMessage from {data.ConnectionId} reliable {data.Reliable}: {Encoding.UTF8.GetString(data.Content)}");
            break;
        case CallEndedEventArgs end:
            Console.WriteLine($"[{name}] CallEnded {end.ConnectionId}");
            // Stops the main loop at its next check.
            ended = true;
            break;
        default:
            Console.WriteLine($"[{name}] {e.Type}");
            break;
    }
}

// With no role both sides run here; with call only the caller exists, so it dials at once because
// no local listener will prompt it.
if (role != "call") CreateCall("listen").Listen(address);
if (role != "listen") CreateCall("call");
if (role == "call") calls["call"].Call(address);

// A small picture of its own making: a colour that moves with the loop count.
byte[] picture = new byte[Width * Height * 4];
var clock = Stopwatch.StartNew();
bool hungUp = false, reported = false;
// Lasts up to 10 seconds with both sides here or 60 with one side; ended or an empty calls map
// stops it sooner.
for (int loop = 0; clock.Elapsed < TimeSpan.FromSeconds(role == null ? 10 : 60) && !ended && calls.Count > 0; loop++)
{
    for (int i = 0; i < picture.Length; i += 4)
    {
        picture[i] = (byte)(loop * 8);
        picture[i + 1] = (byte)(255 - loop * 8);
        picture[i + 2] = 128;
        picture[i + 3] = 255;
    }
    factory.VideoInput.UpdateFrame(Camera, picture, Width, Height, VideoType.kABGR, 0, false);
    // Iterates over a copy of the values, so the enumeration does not depend on calls staying
    // unchanged during Update.
    foreach (var call in new List<ICall>(calls.Values)) call.Update();

    // Runs once, after every local side has a connection and a second has passed; in a single-role
    // process calls.Count is 1.
    if (!reported && connections.Count == calls.Count && clock.Elapsed > TimeSpan.FromSeconds(1))
    {
        reported = true;
        foreach (var pair in connections)
        {
            var call = calls[pair.Key];
            Console.WriteLine($"[{pair.Key}] remote HasAudioTrack {call.HasAudioTrack(pair.Value)} HasVideoTrack {call.HasVideoTrack(pair.Value)}");
            Console.Write($"[{pair.Key}] IsMute {call.IsMute()}");
            call.SetMute(true);
            Console.WriteLine($", after SetMute(true) {call.IsMute()}");
        }
    }
    // Only the side named call hangs up, after the report and two seconds in; removing it lets the
    // loop end once calls is empty or the other side reports CallEnded.
    if (reported && !hungUp && calls.ContainsKey("call") && clock.Elapsed > TimeSpan.FromSeconds(2))
    {
        hungUp = true;
        Console.WriteLine("[call] hangs up");
        calls["call"].Dispose();
        calls.Remove("call");
    }
    // Paces the loop at about fifty passes a second.
    Thread.Sleep(20);
}
// Disposing the factory also disposes the calls it created, as the call tests check.
factory.Dispose();
Console.WriteLine(ended || hungUp ? "Done." : "Time is up.");
