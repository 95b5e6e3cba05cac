// Stand-in for the Unity engine: only the members that StorePage calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public struct Vector3 { public float x, y; }

	public struct Rect {
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) {
			this.x = x; this.y = y; this.width = width; this.height = height;
		}
		public bool Contains(Vector3 point) {
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public class Transform {
		public List<object> components = new List<object>();
		public List<Transform> children = new List<Transform>();
		public T[] GetComponentsInChildren<T>() {
			return components.OfType<T>().Concat(children.SelectMany(c => c.GetComponentsInChildren<T>())).ToArray();
		}
	}

	public class MonoBehaviour {
		public Transform transform = new Transform();
		public static void print(object message) {
			Console.WriteLine(message);
		}
	}

	public class GUITexture {
		public string name;
		public Rect pixelInset;
		// Every texture is drawn from the screen's origin.
		public Rect GetScreenRect() {
			return pixelInset;
		}
		public override string ToString() {
			Rect r = pixelInset;
			return name + " " + string.Join(" ", new[] { r.x, r.y, r.width, r.height }.Select(v => MathF.Round(v, 2)));
		}
	}

	public static class Screen {
		public static int width, height;
	}

	public static class Input {
		public static Vector3 mousePosition;
		public static int releasedButton = -1;
		/// <summary>
		/// Unity reports a release only in the frame it happens, but this stays true for as long as
		/// releasedButton matches.
		/// </summary>
		public static bool GetMouseButtonUp(int button) {
			return button == releasedButton;
		}
	}

	public static class Application {
		/// <summary>
		/// This only prints the name, where Unity would load that scene.
		/// </summary>
		public static void LoadLevel(string name) {
			Console.WriteLine("LoadLevel " + name);
		}
	}
}
