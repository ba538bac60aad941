/*
 * Eases the object each frame toward the mouse's world position, keeping it within maxDistance of
 * its starting point.
 */
using System.Collections; using System.Collections.Generic; using UnityEngine;
 public class BlackColor : MonoBehaviour{ public Camera mainCamera; // 카메라 
 private Vector3 _origin; // 오브젝트 원점 
 public float speed = 5f; public float maxDistance = 1f; // 움직일 수 있는 거리 제한 
 void Start(){ mainCamera = Camera.main; _origin = transform.position; } 
 /// <summary>
 /// The offset is clamped before the lerp, so a pointer 3 units away with maxDistance 1 aims 1 unit
 /// from the origin.
 /// </summary>
 void Update() { Vector3 mousePos = mainCamera.ScreenPointToRay(Input.mousePosition * 2f).origin; Vector3 offset = mousePos - _origin; offset = Vector3.ClampMagnitude(offset, maxDistance); transform.position = Vector3.Lerp(transform.position, _origin + offset, speed * Time.deltaTime); Debug.Log(transform.position); } 
}
