using Braterel.Common;
using Braterel.Net;

namespace Braterel.Media.Native
{
	/// <summary>
	/// Event arguments for an audio frames callback
	/// </summary>
	/// To receive an event handle OnCallEvent
	public class AudioFramesUpdateEventArgs : CallEventArgs
	{
		AudioFrames mFrame;
		ConnectionId mConnectionId = ConnectionId.INVALID;
		int mTrackId;

		/// <summary>
		/// mTrackId is never assigned, so TrackId is always 0.
		/// </summary>
		public AudioFramesUpdateEventArgs(ConnectionId conId, AudioFrames frames)
			: base(CallEventType.AudioFrame)
		{
			mConnectionId = conId;
			mFrame = frames;
		}

		/// <summary>
		/// Audio frame of a local or remote user.
		/// </summary>
		public AudioFrames Frame
		{
			get
			{
				return mFrame;
			}
		}

		/// <summary>
		/// Depending on IsRemote this is the local or remote user id
		/// </summary>
		public ConnectionId ConnectionId
		{
			get
			{
				return mConnectionId;
			}
		}

		/// <summary>
		/// The track index of this audio track. Each call can contain multiple audio tracks.
		/// </summary>
		public int TrackId
		{
			get
			{
				return mTrackId;
			}
		}

		/// <summary>
		/// Returns true if these audio frames are from a remote peer. False if they are from yourself.
		/// </summary>
		public bool IsRemote
		{
			// An INVALID id marks local audio; any other id is treated as remote.
			get
			{
				return mConnectionId != ConnectionId.INVALID;
			}
		}
	}
}
