// Stand-in for Unity 4's physics and cameras (UnityEngine.dll): axis-aligned boxes, bodies that move by
// their velocity, trigger and mouse messages, rays, and a perspective camera.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider : Component
	{
		public bool isTrigger;
	}

	public sealed class BoxCollider : Collider
	{
		public Vector3 size = new Vector3 (1, 1, 1);

		Vector3 Min { get { return transform.position - Half; } }
		Vector3 Max { get { return transform.position + Half; } }
		Vector3 Half {
			get {
				Vector3 s = transform.localScale;
				return new Vector3 (Math.Abs (size.x * s.x), Math.Abs (size.y * s.y), Math.Abs (size.z * s.z)) / 2;
			}
		}

		internal bool Overlaps (BoxCollider other)
		{
			Vector3 a = Min, b = Max, c = other.Min, d = other.Max;
			return a.x <= d.x && c.x <= b.x && a.y <= d.y && c.y <= b.y && a.z <= d.z && c.z <= b.z;
		}

		/// <summary>The distance along the ray to where it enters this box, by the slab test.</summary>
		internal bool Hit (Ray ray, out float distance)
		{
			float near = 0, far = float.PositiveInfinity;
			float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, dir = { ray.direction.x, ray.direction.y, ray.direction.z };
			float[] lo = { Min.x, Min.y, Min.z }, hi = { Max.x, Max.y, Max.z };
			for (int i = 0; i < 3; i++) {
				if (dir[i] == 0) {
					if (o[i] < lo[i] || o[i] > hi[i])
						near = float.PositiveInfinity;
					continue;
				}
				float t1 = (lo[i] - o[i]) / dir[i], t2 = (hi[i] - o[i]) / dir[i];
				near = Math.Max (near, Math.Min (t1, t2));
				far = Math.Min (far, Math.Max (t1, t2));
			}
			distance = near;
			return near <= far;
		}
	}

	public sealed class Rigidbody : Component
	{
		public Vector3 velocity;
		public bool freezeRotation;

		/// <summary>A force on a body of mass 1 over one physics step.</summary>
		public void AddForce (Vector3 force)
		{
			velocity = velocity + force * Time.deltaTime;
		}
	}

	public struct Ray
	{
		public Vector3 origin, direction;

		internal Ray (Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
	}

	public struct RaycastHit
	{
		public Transform transform;
		internal BoxCollider collider;
	}

	public static class Physics
	{
		static readonly HashSet<Tuple<BoxCollider, BoxCollider>> touching = new HashSet<Tuple<BoxCollider, BoxCollider>> ();
		static BoxCollider hovered;

		/// <summary>The nearest box that the ray meets within maxDistance.</summary>
		public static bool Raycast (Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit ();
			float nearest = maxDistance;
			foreach (BoxCollider box in Engine.All<BoxCollider> ()) {
				float distance;
				if (box.Hit (ray, out distance) && distance <= nearest) {
					nearest = distance;
					hitInfo.transform = box.transform;
					hitInfo.collider = box;
				}
			}
			return hitInfo.collider != null;
		}

		/// <summary>Bodies move by their velocity; a trigger that starts to overlap a collider sends OnTriggerEnter to both.</summary>
		internal static void Step ()
		{
			foreach (Rigidbody body in Engine.All<Rigidbody> ())
				body.transform.position = body.transform.position + body.velocity * Time.deltaTime;
			List<BoxCollider> boxes = Engine.All<BoxCollider> ();
			touching.RemoveWhere (pair => pair.Item1.destroyed || pair.Item2.destroyed);
			for (int i = 0; i < boxes.Count; i++)
				for (int j = i + 1; j < boxes.Count; j++) {
					BoxCollider a = boxes[i], b = boxes[j];
					Tuple<BoxCollider, BoxCollider> pair = Tuple.Create (a, b);
					if (!(a.isTrigger || b.isTrigger))
						continue;
					if (!a.Overlaps (b))
						touching.Remove (pair);
					else if (touching.Add (pair)) {
						Engine.SendAll (a.gameObject, "OnTriggerEnter", b);
						Engine.SendAll (b.gameObject, "OnTriggerEnter", a);
					}
				}
		}

		/// <summary>OnMouseEnter, OnMouseOver, OnMouseExit and OnMouseDown for the collider under the pointer.</summary>
		internal static void MouseMessages ()
		{
			Camera camera = Camera.main;
			RaycastHit hit;
			BoxCollider over = camera != null && Raycast (camera.ScreenPointToRay (Input.mousePosition), out hit, float.PositiveInfinity) ? hit.collider : null;
			if (over != hovered) {
				if (hovered)
					Engine.SendAll (hovered.gameObject, "OnMouseExit");
				if (over != null)
					Engine.SendAll (over.gameObject, "OnMouseEnter");
				hovered = over;
			}
			if (over == null)
				return;
			Engine.SendAll (over.gameObject, "OnMouseOver");
			if (Input.GetMouseButtonDown (0))
				Engine.SendAll (over.gameObject, "OnMouseDown");
		}
	}

	public sealed class Camera : Behaviour
	{
		public float fieldOfView = 60;

		/// <summary>The first enabled camera tagged MainCamera.</summary>
		public static Camera main { get { return Engine.All<Camera> ().Find (c => c.enabled && c.tag == "MainCamera"); } }

		float Tan { get { return (float)Math.Tan (fieldOfView * Math.PI / 360); } }
		float Aspect { get { return (float)Screen.width / Screen.height; } }

		public Ray ScreenPointToRay (Vector3 position)
		{
			Vector3 local = new Vector3 ((2 * position.x / Screen.width - 1) * Tan * Aspect, (2 * position.y / Screen.height - 1) * Tan, 1);
			return new Ray (transform.position, transform.rotation * local);
		}

		/// <summary>Pixels from the bottom left, and z the depth in front of the camera.</summary>
		public Vector3 WorldToScreenPoint (Vector3 position)
		{
			Vector3 local = Quaternion.Inverse (transform.rotation) * (position - transform.position);
			return new Vector3 ((local.x / (local.z * Tan * Aspect) + 1) * Screen.width / 2, (local.y / (local.z * Tan) + 1) * Screen.height / 2, local.z);
		}
	}
}
