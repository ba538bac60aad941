/*
 * Eases the objects named Pupil and Pupil1 toward a screen point that arrives over UDP as
 * comma-separated x,y text, each kept within maxDistance of its own start. A background thread
 * parses packets into the shared mousePos field, and Update applies it on the main thread. Start
 * records both origins, and OnDisable stops the thread and closes the socket.
 */
using System; using System.Collections; using System.Collections.Generic; using System.Net; using System.Net.Sockets; using System.Text; using System.Threading; using UnityEngine;
 public class NetworkingForCamera : MonoBehaviour{
 private Vector3 eye1rot, eye2rot, headrot;
 private Vector3 eye1pos, eye2pos, headpos;
 UdpClient udp; Thread udpThread; Vector3 mousePos; Vector3 origin0, origin1; // 오브젝트 원점
 float speed = 5f; float maxDistance = 1f; // 움직일 수 있는 거리 제한
 void Start(){ udpThread = new Thread(Recv); udpThread.IsBackground= true; udpThread.Start();
 origin0 = GameObject.Find("Pupil").transform.position; origin1 = GameObject.Find("Pupil1").transform.position;
  // Until the first packet arrives, the local mouse position is the target.
  lock (this) mousePos = Input.mousePosition;
 } 
 /// <summary>
 /// Runs on a background thread, so mousePos is written here and read by Update under a lock.
 /// </summary>
 void Recv(){ udp = new UdpClient(8081); 
 while (true) { try { IPEndPoint ipEP = new IPEndPoint(IPAddress.Any, 0); byte[] bytes = udp.Receive(ref ipEP); 
 string rcvStr = Encoding.UTF8.GetString(bytes); 
 string[] rcvArr = rcvStr.Split(','); 
 // A packet "120.5,300" gives x 120.5 and y 300. Too few fields or non-numeric text throws, and
 // the catch logs it so the loop keeps receiving.
 float x = float.Parse(rcvArr[0]); 
 float y = float.Parse(rcvArr[1]);
  lock (this) mousePos = new Vector3(x, y, 0); } catch (Exception e) { Debug.Log(e);
   }
    } 
 } 

 void Move(string name, Vector3 origin) { Vector3 mPos = Camera.main.ScreenPointToRay(mousePos * 2f).origin; Vector3 offset = mPos - origin; offset = Vector3.ClampMagnitude(offset, maxDistance); GameObject.Find(name).transform.position = Vector3.Lerp(GameObject.Find(name).transform.position, origin + offset, speed * Time.deltaTime); } 
 void Update () {try {lock (this) {Move("Pupil",origin0); Move("Pupil1",origin1);}} catch (Exception e) { Debug.Log(e); } }
 private void OnDisable() {if (udpThread != null) udpThread.Abort(); if (udp != null) udp.Close(); } 
}
