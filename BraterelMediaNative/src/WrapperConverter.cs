/*
 * Translates the media-layer MediaConfig into the native wrapper's MediaConstraints and
 * AudioOptions. Both methods start from freshly created native objects and copy only the values
 * the config actually sets, so anything left unset keeps the native object's own default.
 */
using WebRtcCSharp;
using Braterel.Common;

namespace Braterel.Media.Native
{
    static class WrapperConverter
    {

        public static MediaConstraints ConfigToConstraints(MediaConfig config)
        {

            // Audio and video are copied unconditionally. For the other fields, -1 marks an unset
            // numeric field and null marks an unset device name. Example: IdealWidth 1280 with
            // MaxWidth -1 sets idealWidth to 1280 while maxWidth keeps its default.
            MediaConstraints contraints = new MediaConstraints();

            contraints.audio = config.Audio;
            contraints.video = config.Video;

            if (config.IdealWidth != -1)
                contraints.idealWidth = config.IdealWidth;
            if (config.IdealHeight != -1)
                contraints.idealHeight = config.IdealHeight;
            if (config.MinWidth != -1)
                contraints.minWidth = config.MinWidth;
            if (config.MinHeight != -1)
                contraints.minHeight = config.MinHeight;
            if (config.MaxWidth != -1)
                contraints.maxWidth = config.MaxWidth;
            if (config.MaxHeight != -1)
                contraints.maxHeight = config.MaxHeight;
            if (config.MaxFrameRate != -1)
                contraints.maxFrameRate = config.MaxFrameRate;
            if (config.MinFrameRate != -1)
                contraints.minFrameRate = config.MinFrameRate;
            if (config.IdealFrameRate != -1)
                contraints.idealFrameRate = config.IdealFrameRate;
            if (config.VideoDeviceName != null)
                contraints.videoDeviceName = config.VideoDeviceName;

            return contraints;
        }

        /// <summary>
        /// A plain MediaConfig, or a NativeMediaConfig whose AudioOptions is null, yields a default
        /// AudioOptions. Each nullable option is copied only when it has a value, and the matching
        /// _set flag is raised so the native side can tell an explicit false from an option never
        /// given. Example: echo_cancellation false gives echo_cancellation false with
        /// echo_cancellation_set true, while null leaves both fields as the new AudioOptions has
        /// them.
        /// </summary>
        public static AudioOptions ConfigToAudioOptions(MediaConfig config)
        {
            AudioOptions options = new AudioOptions();
            if (config is NativeMediaConfig)
            {
                var nconf = config as NativeMediaConfig;
                if (nconf.AudioOptions != null)
                {
                    // Logged before copying; a null option prints as empty text in this message.
                    SLog.LW("Using custom audio options echo_cancellation:" + nconf.AudioOptions.echo_cancellation
                        + " extended_filter_aec" + nconf.AudioOptions.extended_filter_aec
                        + " delay_agnostic_aec:" + nconf.AudioOptions.delay_agnostic_aec);

                    if (nconf.AudioOptions.echo_cancellation != null)
                    {
                        options.echo_cancellation = nconf.AudioOptions.echo_cancellation.Value;
                        options.echo_cancellation_set = true;
                    }

                    if (nconf.AudioOptions.extended_filter_aec != null)
                    {
                        options.extended_filter_aec = nconf.AudioOptions.extended_filter_aec.Value;
                        options.extended_filter_aec_set = true;
                    }

                    if (nconf.AudioOptions.delay_agnostic_aec != null)
                    {
                        options.delay_agnostic_aec = nconf.AudioOptions.delay_agnostic_aec.Value;
                        options.delay_agnostic_aec_set = true;
                    }
                    if (nconf.AudioOptions.delay_agnostic_aec != null)
                    {
                        options.delay_agnostic_aec = nconf.AudioOptions.delay_agnostic_aec.Value;
                        options.delay_agnostic_aec_set = true;
                    }
                    if (nconf.AudioOptions.noise_suppression != null)
                    {
                        options.noise_suppression = nconf.AudioOptions.noise_suppression.Value;
                        options.noise_suppression_set = true;
                    }
                    if (nconf.AudioOptions.auto_gain_control != null)
                    {
                        options.auto_gain_control = nconf.AudioOptions.auto_gain_control.Value;
                        options.auto_gain_control_set = true;
                    }
                }
            }
            return options;
        }
    }

}
