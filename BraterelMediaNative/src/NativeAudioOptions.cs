using System.Text;

namespace Braterel.Media.Native
{
	/// <summary>
	/// Check out WebRtcCSharp.AudioOptions for more detailed descriptions
	/// </summary>
	public class NativeAudioOptions
	{
		/// <summary>
		/// A null option leaves the choice to the native engine; only explicit true or false values
		/// override it.
		/// </summary>
		public NativeAudioOptions()
		{
			echo_cancellation = null;
			extended_filter_aec = null;
			delay_agnostic_aec = null;
			noise_suppression = null;
			auto_gain_control = null;
		}
		/// <summary>
		/// Copy constructor used by DeepClone. All members are value types or nullable bools, so a
		/// field copy is a full copy.
		/// </summary>
		protected NativeAudioOptions(NativeAudioOptions other)
		{
			echo_cancellation = other.echo_cancellation;
			extended_filter_aec = other.extended_filter_aec;
			delay_agnostic_aec = other.delay_agnostic_aec;
			rawAudioAccess = other.rawAudioAccess;
			noise_suppression = other.noise_suppression;
			auto_gain_control = other.auto_gain_control;
		}

		/// <summary>
		/// If true the audio will be filtered
		/// to prevent client's audio being sent back to the clients.
		/// </summary>
		public bool? echo_cancellation { get; set; }

		/// <summary>
		/// Some advance audio feature.
		/// Not sure what it does but here in case its necessary.
		/// </summary>
		public bool? extended_filter_aec { get; set; }

		/// <summary>
		/// Another advances audio feature.
		/// I believe this will let the audio module decide the amount
		/// of delay that there is. This will also allow it to adjust
		/// to network issues.
		/// </summary>
		public bool? delay_agnostic_aec { get; set; }

		/// <summary>
		/// Feature can be used to achieve better audio (for backends).
		/// Can by used in addition by the noiseReduction parameters of
		/// WebAudio (for browsers).
		/// </summary>
		public bool rawAudioAccess;

		/// <summary>
		/// Noise suppression to remove background noise
		/// </summary>
		public bool? noise_suppression { get; set; }

		/// <summary>
		/// Automatic gain adjustment to implement AGC
		/// </summary>
		public bool? auto_gain_control { get; set; }

		public NativeAudioOptions DeepClone()
		{
			return new NativeAudioOptions(this);
		}

		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append("{");
			builder.Append("echo_cancellation:");
			builder.Append(echo_cancellation);
			builder.Append(", extended_filter_aec:");
			builder.Append(extended_filter_aec);
			builder.Append(", delay_agnostic_aec:");
			builder.Append(delay_agnostic_aec);
			builder.Append(", rawAudioAccess:");
			builder.Append(rawAudioAccess);
			builder.Append(", noise_suppression:");
			builder.Append(noise_suppression);
			builder.Append(", auto_gain_control:");
			builder.Append(auto_gain_control);
			builder.Append("}");
			return builder.ToString();
		}
	}
}
