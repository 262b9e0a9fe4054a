using UnityEngine;

/// <summary>
/// Has no behaviour beyond being a component; its Start and Update do nothing.
/// </summary>
public class LevelButton : MonoBehaviour
{

		public LevelButton ()
		{
		}

		private void Start ()
		{
    
		}
	
		// Update is called once per frame
		private void Update ()
		{
		}
}
