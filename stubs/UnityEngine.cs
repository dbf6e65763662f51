// A plain stand-in for the Unity engine, which is not rebuilt here.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class ScriptableObject { }

	public class Sprite { }

	public class HideInInspectorAttribute : System.Attribute { }

	public record struct Vector3(float x, float y, float z);

	public static class Time
	{
		/// <summary>
		/// Writable here; Unity's deltaTime is read-only.
		/// </summary>
		public static float deltaTime;
	}

	public class Transform
	{
		public Vector3 position, localScale;
	}

	public class GameObject(string name)
	{
		public string name = name;
		internal List<MonoBehaviour> components = [];
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get; } = new();

		public void SetActive(bool value) => activeSelf = value;

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			Call(component, "Awake");
			return component;
		}

		public void SendMessage(string methodName)
		{
			if (activeSelf)
				components.ForEach(component => Call(component, methodName));
		}

		/// <summary>
		/// A method that no component has is skipped silently, whereas Unity's SendMessage logs an
		/// error by default.
		/// </summary>
		static void Call(MonoBehaviour component, string methodName) => component.GetType()
			.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string name { get => gameObject.name; set => gameObject.name = value; }

		public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text;
	}

	public class Image : MonoBehaviour
	{
		public Sprite sprite;
	}

	public class ScrollRect : MonoBehaviour
	{
		public float horizontalNormalizedPosition { get; set => field = System.Math.Clamp(value, 0f, 1f); }
	}
}
