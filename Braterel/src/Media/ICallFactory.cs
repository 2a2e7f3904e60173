using Braterel.Net;
using System;

namespace Braterel.Media
{
    /// <summary>
    /// Factory to create calls.
    /// One factory for each use case at the moment.
    /// Creates implementations using libraries available on the current platform.
    /// Example use cases are: Flash, Unity, Console, Native
    /// Should be singleton at the moment.
    /// Calls can be created after worker thread (if any) has been inited.
    /// Wrapper or other components will call run for us.
    /// </summary>
    public interface ICallFactory : IDisposable
    {
        /// <summary>
        /// Called to create a single call.
        /// The call should be able to maintain multiple connections
        /// to perform group calls or other tasks.
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        ICall Create(NetworkConfig config);

        /// <summary>
        /// Creates a network suitable to be used with this call.
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        IMediaNetwork CreateMediaNetwork(NetworkConfig config);

        /// <summary>
        /// Get a list of video devices.
        /// </summary>
        /// <returns></returns>
        string[] GetVideoDevices();
        /// <summary>
        /// Returns true if selecting video devices is supported.
        /// </summary>
        /// <returns></returns>
        bool CanSelectVideoDevice();
    }
}
