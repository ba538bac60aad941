/*
 * Tests three components by sending Start, Update and OnDisable by hand through the stub engine,
 * then comparing positions or scale as two-decimal strings. xUnit builds a new instance per test,
 * so the constructor resets the main camera at the origin and fixes deltaTime at 0.02 each time.
 */
using System.Net; using System.Net.Sockets; using System.Text; using System.Threading; using UnityEngine; using Xunit;
// One class: the tests share the engine's static state.
public class JobTests {
 public JobTests() { Camera.main = new GameObject("Main Camera").AddComponent<Camera>(); Time.deltaTime = 0.02f; }
 static void Frames(GameObject o, int n) { for (int i = 0; i < n; i++) o.SendMessage("Update"); }
 static void Is(string v, Vector3 p) => Assert.Equal(v, p.ToString());
 [Fact] public void BlackColorFollowsMouseClamped() { GameObject b = Scene.Obj("Black", 0, -2); b.AddComponent<BlackColor>();
  // With the camera at the origin, mouse (172, 78) maps to the ray origin (-3.08, -3.38, 0).
  Input.mousePosition = new Vector3(172, 78, 0); b.SendMessage("Start"); Frames(b, 300); Is("(0.50, -1.75, 0.00)", b.transform.position);
  Input.mousePosition = new Vector3(400, 72, 0); Frames(b, 300); Is("(1.00, -2.00, 0.00)", b.transform.position); }
 [Fact] public void NetworkingMovesPupilsAndFreesPort() { GameObject p0 = Scene.Obj("Pupil", -1, 0), p1 = Scene.Obj("Pupil1", 1, 0), n = new GameObject("Net");
  n.AddComponent<NetworkingForCamera>(); n.SendMessage("Start");
  using (UdpClient c = new UdpClient()) { void Send(string s) { c.Send(Encoding.UTF8.GetBytes(s), s.Length, "127.0.0.1", 8081); Thread.Sleep(20); }
   for (int i = 0; i < 25; i++) Send("100,200"); // until the receiving thread has bound the port
   Frames(n, 300); Is("(-1.41, 0.91, 0.00)", p0.transform.position); Is("(0.28, 0.69, 0.00)", p1.transform.position);
   // A malformed datagram must leave the pupils where they were.
   Send("bad"); Frames(n, 50); Is("(-1.41, 0.91, 0.00)", p0.transform.position); }
  // The exclusive bind throws and fails the test unless OnDisable released port 8081.
  n.SendMessage("OnDisable"); using (UdpClient u = new UdpClient { ExclusiveAddressUse = true }) u.Client.Bind(new IPEndPoint(IPAddress.Any, 8081)); }
 [Fact] public void SoundBarFollowsFirstChannel() { GameObject b = new GameObject("Bar");
  // With two channels at 1 Hz, the clip has 2 samples, so Time.time 0 and 1 select first-channel
  // values 0.5 and 0.01.
  b.AddComponent<AudioSource>().clip = new AudioClip(new[] { 0.5f, 0.9f, 0.01f, 0.9f }, 2, 1); b.AddComponent<Sound>(); b.SendMessage("Start");
  Time.time = 0; Frames(b, 1); Is("(1.50, 1.10, 0.50)", b.transform.localScale);
  Time.time = 1; Frames(b, 1); Is("(1.50, 0.10, 0.50)", b.transform.localScale); }
}
