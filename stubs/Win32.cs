// Stand-in for the kernel32 mutex calls (WaitForSingleObject, ReleaseMutex, CloseHandle): each
// mutex handle maps to a lock owned by one thread at a time, which a second thread waits on.
using System.Collections.Generic;
using System.Threading;

internal unsafe partial class Module1
{
	/// <summary>The lock of each open handle, keyed by the handle's 32 bits.</summary>
	private static readonly Dictionary<uint, object> MutexHandles = new Dictionary<uint, object>();

	/// <summary>
	/// The handle is made by the framework's coil::Mutex constructor, which is not here, so a
	/// handle's lock is made on first use.
	/// </summary>
	private static object MutexOf(void* handle)
	{
		lock (MutexHandles)
		{
			uint key = (uint)(nuint)handle;
			if (!MutexHandles.TryGetValue(key, out object mutex))
			{
				MutexHandles[key] = mutex = new object();
			}
			return mutex;
		}
	}

	/// <summary>Takes the mutex, waiting at most dwMilliseconds (uint.MaxValue is INFINITE): WAIT_OBJECT_0 or WAIT_TIMEOUT.</summary>
	internal static uint WaitForSingleObject(void* hHandle, uint dwMilliseconds)
	{
		return Monitor.TryEnter(MutexOf(hHandle), dwMilliseconds == uint.MaxValue ? Timeout.Infinite : (int)dwMilliseconds) ? 0u : 0x102u;
	}

	/// <summary>Gives the mutex up; a thread that does not own it gets 0 and changes nothing.</summary>
	internal static int ReleaseMutex(void* hMutex)
	{
		object mutex = MutexOf(hMutex);
		if (!Monitor.IsEntered(mutex))
		{
			return 0;
		}
		Monitor.Exit(mutex);
		return 1;
	}

	/// <summary>Drops the handle's lock.</summary>
	internal static int CloseHandle(void* hObject)
	{
		lock (MutexHandles)
		{
			return MutexHandles.Remove((uint)(nuint)hObject) ? 1 : 0;
		}
	}
}
