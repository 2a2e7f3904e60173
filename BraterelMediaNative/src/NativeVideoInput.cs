/*
 * Lets application code feed its own video frames into a native video input. The caller registers
 * a named device with a size and frame rate, pushes frames under that name, and removes the device
 * when done. Once the native reference is null or disposed, every call does nothing, and
 * UpdateFrame returns false.
 */
using WebRtcCSharp;
namespace Braterel.Media.Native
{
	public class NativeVideoInput
	{
		WebRtcCSharp.VideoInputRef mVideoInput;
		internal NativeVideoInput(WebRtcCSharp.VideoInputRef videoInput)
		{
			mVideoInput = videoInput;
		}

		public void AddDevice(string name, int width, int height, int fps)
		{
			if(mVideoInput != null)
				mVideoInput.AddDevice(name, width, height, fps);
		}

		public void RemoveDevice(string name)
		{
			if(mVideoInput != null)
				mVideoInput.RemoveDevice(name);
		}
		/// <summary>
		/// Passes the full managed array length as the byte count. A null array throws here, before
		/// any native call.
		/// </summary>
		public bool UpdateFrame(string name, byte[] dataPtr, int width, int height, VideoType type, int rotation, bool firstRowIsBottom)
		{
			if(mVideoInput != null)
				return mVideoInput.UpdateFrame(name, dataPtr, dataPtr.Length, width, height, type, rotation, firstRowIsBottom);
			else
				return false;
		}

		/// <summary>
		/// The length must come from the caller, because an IntPtr carries no size.
		/// </summary>
		public bool UpdateFrame(string name, System.IntPtr dataPtr, int length, int width, int height, VideoType type, int rotation, bool firstRowIsBottom)
		{
			if (mVideoInput != null)
				return mVideoInput.UpdateFrame2(name, dataPtr, length, width, height, type, rotation, firstRowIsBottom);
			else
				return false;
		}

		internal void Dispose()
		{
			if (mVideoInput != null)
			{
				mVideoInput.Dispose();
				mVideoInput = null;
			}
		}
	} //class NativeVideoInput
} //namespace Braterel.Media.Native
