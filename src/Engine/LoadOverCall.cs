/*
 * Callback signature that receives a Unity object plus untyped extra data.
 */
namespace Engine
{
    public delegate void LoadOverCall(UnityEngine.Object obj, object data);
}
