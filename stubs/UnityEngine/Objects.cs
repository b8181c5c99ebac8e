// Stand-in for the Unity engine, written for this project from the calls the scripts make.
// There is no physics engine, renderer or audio: these objects hold the values that the scripts
// set, and the host sets what the engine would measure (a wheel's rpm) and prints the rest.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public bool active = true;
        internal readonly List<Component> components = new List<Component>();

        /// <summary>A new GameObject joins the current scene with its Transform.</summary>
        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            Player.scene.Add(this);
        }

        public Transform transform { get { return GetComponent<Transform>(); } }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return GetComponent(typeof(T)) as T;
        }

        public Component GetComponent(Type type)
        {
            return components.Find(type.IsInstanceOfType);
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }

        public AudioSource audio { get { return GetComponent<AudioSource>(); } }

        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }

        public Component GetComponent(Type type)
        {
            return gameObject.GetComponent(type);
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public static void print(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class Transform : Component
    {
        private Vector3 angles;

        /// <summary>Each angle is kept in 0..360, as the engine reads it back.</summary>
        public Vector3 localEulerAngles
        {
            get { return angles; }
            set { angles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z)); }
        }

        public void Rotate(float x, float y, float z)
        {
            localEulerAngles = new Vector3(angles.x + x, angles.y + y, angles.z + z);
        }

        private static float Wrap(float angle)
        {
            angle %= 360;
            return angle < 0 ? angle + 360 : angle;
        }
    }

    public class Rigidbody : Component
    {
        public Vector3 centerOfMass;
        public Vector3 velocity;
    }

    public class Collider : Component
    {
    }

    /// <summary>The scripts set torque and steering; the host sets rpm in place of the physics engine.</summary>
    public class WheelCollider : Collider
    {
        public float radius;
        public float motorTorque;
        public float brakeTorque;
        public float steerAngle;
        public float rpm;
    }

    public class Collision
    {
        public GameObject gameObject;
    }

    public class AudioSource : Behaviour
    {
        public float pitch = 1;

        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    /// <summary>A screen rectangle in pixels, origin at the bottom left, as touch positions are.</summary>
    public class GUITexture : Behaviour
    {
        public Rect pixelInset;

        /// <summary>True where the rectangle holds the point, whether the texture is enabled or not.</summary>
        public bool HitTest(Vector3 screenPosition)
        {
            return pixelInset.Contains(screenPosition);
        }
    }

    public class GUIText : Behaviour
    {
        public string text;
    }

    /// <summary>Blank: there is no art, only a name for the host to print.</summary>
    public class Texture2D
    {
        public string name;
    }
}
