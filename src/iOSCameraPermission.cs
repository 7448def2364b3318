/*
 * Static class whose single method takes two name strings and has an empty body.
 */
using UnityEngine;

public static class iOSCameraPermission
{
	public static void VerifyPermission(string gameObjectName, string callbackName)
	{
	}
}
