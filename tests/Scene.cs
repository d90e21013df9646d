/*
 * Builds the scene each test needs: LOOPS and DRUMS, each with an AudioSource, then three buttons
 * each interleaved, then Engine, and finally Start to every object in that order. Each button is
 * parented in code order, so its child index equals its code, which Press and Sprites rely on.
 * Dispose destroys every object, so GameObject.Find in the next test, which returns the first live
 * match, cannot return one left over.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The tests share the stand-in's live objects and the static music flag, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The objects a scene holds: LOOPS and DRUMS, three buttons each (code = child index), and the SoundEngine.
public abstract class Scene : IDisposable {
	/// <summary>
	/// Every object this scene creates, in creation order, for Start and for Dispose.
	/// </summary>
	readonly List<GameObject> objects = new List<GameObject>();
	protected readonly GameObject engine;
	/// <summary>
	/// Both players share the same three clips, so tests compare by index with Assert.Same.
	/// </summary>
	protected readonly AudioClip[] clips = { new AudioClip(), new AudioClip(), new AudioClip() };

	protected Scene() {
		GameObject loops = Player<LoopButtons>("LOOPS"), drums = Player<LoopButtons2>("DRUMS");
		for (int i = 0; i < clips.Length; i++) {
			ChooseSound loop = Button<ChooseSound>(loops, i);
			loop.audioClip = clips[i];
			loop.codeNumber = i;
			ChooseSound2 drum = Button<ChooseSound2>(drums, i);
			drum.audioClip = clips[i];
			drum.codeNumber = i;
		}
		engine = Add("Engine");
		engine.AddComponent<Animation>();
		engine.AddComponent<AudioSource>();
		engine.AddComponent<SoundEngine>();
		// Start goes out only once every object exists, so any lookup by name during Start can
		// succeed.
		foreach (GameObject gameObject in objects) {
			gameObject.SendMessage("Start");
		}
	}

	GameObject Add(string name, GameObject parent = null) {
		GameObject gameObject = new GameObject(name);
		// A null parent leaves the object at the root.
		gameObject.transform.parent = parent?.transform;
		objects.Add(gameObject);
		return gameObject;
	}

	GameObject Player<T>(string name) where T : Component, new() {
		GameObject player = Add(name);
		player.AddComponent<AudioSource>();
		player.AddComponent<T>();
		return player;
	}

	T Button<T>(GameObject player, int code) where T : Component, new() {
		// Both players' buttons share the names Button0 to Button2, so tests reach them by child
		// index, not by Find.
		GameObject button = Add("Button" + code, player);
		button.AddComponent<UISprite>();
		return button.AddComponent<T>();
	}

	/// <summary>
	/// button is the child index, which equals the code, and pressed defaults to true.
	/// </summary>
	protected static void Press(GameObject player, int button, bool pressed = true) {
		player.transform.GetChild(button).gameObject.SendMessage("OnPress", pressed);
	}

	protected static string[] Sprites(GameObject player) {
		return Enumerable.Range(0, player.transform.childCount)
			.Select(i => player.transform.GetChild(i).gameObject.GetComponent<UISprite>().spriteName).ToArray();
	}

	public void Dispose() {
		objects.ForEach(UnityEngine.Object.Destroy);
	}
}
