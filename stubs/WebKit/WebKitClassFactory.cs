// Stand-in for the WebKit COM engine's class factory (the WebKitCreateInstance export), which
// cannot be had here: it makes the stand-in class whose GUID is the class id, when that class
// has the asked interface.
using System;
using System.Linq;

namespace WebKit
{
	public static class WebKitClassFactory
	{
		private const int ClassNotRegistered = unchecked((int) 0x80040154);
		private const int NoInterface = unchecked((int) 0x80004002);

		public static int CreateInstance(ref Guid clsid, IntPtr outer, ref Guid iid, out object instance)
		{
			Guid id = clsid, interfaceId = iid;
			instance = null;
			Type type = typeof(WebKitClassFactory).Assembly.GetTypes().FirstOrDefault(t => t.IsClass && !t.IsAbstract && t.GUID == id && t.GetConstructor(Type.EmptyTypes) != null);
			if (type == null)
				return ClassNotRegistered;
			if (!type.GetInterfaces().Any(i => i.GUID == interfaceId))
				return NoInterface;
			instance = Activator.CreateInstance(type);
			return 0;
		}
	}
}
