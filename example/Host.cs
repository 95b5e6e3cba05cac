// The engine's part: builds the page's scene on an args[0] x args[1] screen, calls Start, prints
// the layout, then takes each "x y" input line as a frame with a left click released there.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

static class Host {
	static void Main(string[] args) {
		Screen.width = int.Parse(args[0]);
		Screen.height = int.Parse(args[1]);
		StorePage page = new StorePage { ScreenWidth = 1024, ScreenHeight = 768 };
		page.bg = new GUITexture { name = "bg" };
		page.shade = new GUITexture { name = "shade" };
		page.closeBtn = new GUITexture { name = "closeBtn", pixelInset = new Rect(0, 640, 128, 128) };
		page.transform.children.Add(new Transform { components = { page.closeBtn } });
		Call(page, "Start");
		foreach (GUITexture tex in new[] { page.bg, page.shade }.Concat(page.allTextures)) {
			Console.WriteLine(tex);
		}
		string line;
		while ((line = Console.ReadLine()) != null) {
			string[] pos = line.Split(' ');
			Input.mousePosition = new Vector3 { x = float.Parse(pos[0]), y = float.Parse(pos[1]) };
			Input.releasedButton = 0;
			Call(page, "Update");
		}
	}

	static void Call(StorePage page, string name) {
		typeof(StorePage).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, null);
	}
}
