using UnityEngine;

/// <summary>
/// Attaching this script to a camera will make sure that it's viewport always matches the specified region of the screen.
/// You should also make sure that this camera is not a UI camera -- it's a camera used to draw the contents of the viewport.
/// </summary>

[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
[AddComponentMenu("NGUI/UI/Viewport Camera")]
public class UIViewport : MonoBehaviour
{
	/// <summary>
	/// Camera used to determine the world coordinates of the viewport.
	/// </summary>

	public Camera sourceCamera;

	/// <summary>
	/// Transform specifying the world position of the rectangle's top-left corner in the source camera.
	/// </summary>

	public Transform topLeft;

	/// <summary>
	/// Transform specifying the world position of the rectangle's bottom-right corner in the source camera.
	/// </summary>

	public Transform bottomRight;

	/// <summary>
	/// If you don't specify both the topLeft and the bottomRight transforms, you can specify the
	/// fullSize property instead. This property controls what fraction of the source camera's
	/// vertical size should end up being rendered in the viewport.
	/// </summary>

	public float fullSize = 1f;

	// Cached camera
	Camera mCam;
	
void Start ()
{
		mCam = GetComponent<Camera> ();
		// Falls back to the main camera when no source is set; LateUpdate needs one to project the
		// corners.
		if (sourceCamera == null)
				sourceCamera = Camera.main;
}

/// <summary>
/// Update the viewport rectangle after all of the cameras have moved.
/// </summary>

void LateUpdate ()
{
	if (topLeft != null && bottomRight != null)
        {
            // Only topLeft's active state decides; an inactive marker turns the viewport camera
            // off.
            if (topLeft.gameObject.activeInHierarchy == true)
            {
				Vector3 v0 = sourceCamera.WorldToScreenPoint(topLeft.position);
				Vector3 v1 = sourceCamera.WorldToScreenPoint(bottomRight.position);

				// Screen points run bottom-up, so the rect's y is the bottom-right corner's y and
				// the height is top minus bottom, giving fractions 0..1 of the screen.
				Rect rect = new Rect(
					v0.x / Screen.width,
					v1.y / Screen.height,
					(v1.x - v0.x) / Screen.width,
					(v0.y - v1.y) / Screen.height);
				// The ortho size follows the rect height; with fullSize 1 and a rect half the
				// screen tall, the size is 0.5.
				float size = fullSize * rect.height;

				// Assigning only on change avoids touching the camera every frame when nothing
				// moved.
				if (rect != mCam.rect) mCam.rect = rect;
				if (mCam.orthographicSize != size) mCam.orthographicSize = size;
				mCam.enabled = true;
            }
            else mCam.enabled = false;
	}
}}
