// Does the Unity player's part: clip, scene, mouse and frames.
using System; using System.IO; using System.Threading; using UnityEngine;
public static class Scene {
 public static GameObject Obj(string name, float x, float y) { GameObject o = new GameObject(name); o.transform.position = new Vector3(x, y, 0); return o; }
 // <clip.wav: 16-bit PCM, 44-byte header> <mouse x> <mouse y> [frames]
 static void Main(string[] args) { byte[] w = File.ReadAllBytes(args[0]); float[] d = new float[(w.Length - 44) / 2];
  // Each 16-bit sample from byte 44 on becomes a float in [-1, 1) by dividing by 32768, so -32768
  // gives -1 and 16384 gives 0.5.
  for (int i = 0; i < d.Length; i++) d[i] = BitConverter.ToInt16(w, 44 + 2 * i) / 32768f;
  GameObject[] all = { Obj("Main Camera", 0, 0), Obj("Pupil", -1, 0), Obj("Pupil1", 1, 0), Obj("Black", 0, -2), Obj("Bar", 0, 0) };
  Camera.main = all[0].AddComponent<Camera>(); all[0].AddComponent<NetworkingForCamera>(); all[3].AddComponent<BlackColor>();
  // The channel count and sample rate come from WAV header offsets 22 (2 bytes) and 24 (4 bytes),
  // and the clip keeps the samples interleaved.
  all[4].AddComponent<AudioSource>().clip = new AudioClip(d, BitConverter.ToInt16(w, 22), BitConverter.ToInt32(w, 24)); all[4].AddComponent<Sound>();
  Input.mousePosition = new Vector3(float.Parse(args[1]), float.Parse(args[2]), 0);
  // Every object gets Start before any gets Update.
  foreach (GameObject o in all) o.SendMessage("Start");
  // With no fourth argument, 100 frames run, so Time.time ends near 2.0; each frame also sleeps 20
  // ms so real time keeps pace with simulated time.
  for (int f = args.Length > 3 ? int.Parse(args[3]) : 100; f > 0; f--) { Time.deltaTime = 0.02f; Time.time += Time.deltaTime; foreach (GameObject o in all) o.SendMessage("Update"); Thread.Sleep(20); }
  foreach (GameObject o in all) { o.SendMessage("OnDisable"); Debug.Log($"{o.name} {o.transform.position} {o.transform.localScale}"); } }
}
