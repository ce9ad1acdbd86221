using System.Collections.Generic;
using UnityEngine;

/*! 
MessageOptions allows to tag object in order to change how messages are received.
*/
[System.Serializable]
public class MessageOptions
{	
	/*! message parameter types. 
	*/
	public enum ValueType
	{
		/// <summary>
		/// Each value other than None matches one list below. Object goes to obj, Text to text,
		/// Numeric to num, Vector2 to vect2 and Vector3 to vect3.
		/// </summary>
		None,
		Object,
		Text,
		Numeric,
		Vector2,
		Vector3,
	};

	/*! names of messages to investigate.
	*/
	public List<string> message = new List<string>();

	/*! message parameter values. Multiple parameters may be defined.
	*/
	public List<ValueType> type = new List<ValueType>();
	//Object parameters
	public List<Object> obj = new List<Object>();
	//Text parameters 
	public List<string> text = new List<string>();
	//Numeric parameters 
	public List<float> num = new List<float>();
	//Vect2 parameters 
	public List<Vector2> vect2 = new List<Vector2>();
	//Vect3 parameters 
	public List<Vector3> vect3 = new List<Vector3>();

}
