// Stand-in for the Unity engine: not the engine's code, only the members that this project's
// scripts and example call, written from those callers. There is no sound device, physics or
// animation here: the parts only hold the state the scripts set.
using System;

namespace UnityEngine
{
    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        /// <summary>Stands in for the sound device: prints one line naming the clip.</summary>
        public void PlayOneShot(AudioClip clip)
        {
            Console.WriteLine("sound: " + clip?.name);
        }
    }

    public class Rigidbody : Component
    {
        public bool isKinematic;
    }

    public class Animator : Behaviour
    {
    }

    public class Collider : Component
    {
    }
}
