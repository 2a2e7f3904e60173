/*
 * Extends MediaConfig with native audio options. DeepClone goes through the protected copy
 * constructor, which also clones the options, so changing a clone's options leaves the source's
 * options unchanged.
 */
namespace Braterel.Media.Native
{
	public class NativeMediaConfig : MediaConfig
	{
		NativeAudioOptions mOptions = new NativeAudioOptions();

		public NativeMediaConfig()
		{
		}
		protected NativeMediaConfig(NativeMediaConfig config)
			: base(config)
		{

			mOptions = config.mOptions.DeepClone();
		}

		public NativeAudioOptions AudioOptions
		{
			get
			{
				return mOptions;
			}
			set
			{
				mOptions = value;
			}
		}

		public override MediaConfig DeepClone()
		{
			return new NativeMediaConfig(this);
		}

		public override string ToString()
		{
			string baseStr = base.ToString();

			return "{" + baseStr + ", " +
				"NativeAudioOptions:" + mOptions.ToString() +
				"}";
		}
	}
}
