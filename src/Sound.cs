/*
 * Sets the object's height from the clip's loudness at the current playback position, reading one
 * sample per frame from a copy of the clip data taken in Start.
 */
using System.Collections; using System.Collections.Generic; using UnityEngine;
 public class Sound : MonoBehaviour {  
     private float[] samples; 
     public AudioSource audioSource;
      void Start(){ audioSource = GetComponent<AudioSource>(); samples = new float[audioSource.clip.samples * audioSource.clip.channels]; audioSource.clip.GetData(samples, 0); }
       void Update () { 
           // With interleaved channels, timeSamples times channels indexes the first channel's
           // sample. A sample of 0.4 gives a height of 0.88, while values at or below 0.05 give
           // 0.1.
           if (samples[audioSource.timeSamples * audioSource.clip.channels] > 0.05) { transform.localScale = new Vector3(1.5f, 2.2f * samples[audioSource.timeSamples* audioSource.clip.channels], 0.5f); } 
           else { transform.localScale = new Vector3(1.5f, 0.1f, 0.5f); }
        } 
    }
