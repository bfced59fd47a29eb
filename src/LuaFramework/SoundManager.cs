/*
 * Manages three AudioSources on this GameObject, used for background music, battle sound and voice
 * playback. Start reuses an existing AudioSource for music and adds the other two, so the play
 * methods need Start to have run first. Switching to a different music clip stops and clears the
 * current one first. Effects play as one-shots on the music source, or on the battle source when
 * music is muted. Voice samples are wrapped in a newly created mono clip.
 */
using UnityEngine;

namespace LuaFramework {
    public class SoundManager : Manager {
        public AudioSource BGaudio { get; private set; }
        public AudioSource VoiceAudio { get; private set; }
        public AudioSource BattleAudio { get; private set; }

        /// <summary>
        /// Effect loudness before division by the chosen source's volume; defaults to 1.
        /// </summary>
        public float effectVolume = 1;

        private void Start()
        {
            // Reuses the first AudioSource already on the object if there is one; the voice and
            // battle sources are always newly added.
            BGaudio = GetComponent<AudioSource>();
            //背景音乐Source
            if (BGaudio == null) {
                BGaudio = gameObject.AddComponent<AudioSource>();
            }
            //录音用Source
            if (VoiceAudio == null) {
                VoiceAudio = gameObject.AddComponent<AudioSource>();
            }

            if (BattleAudio == null) {
                BattleAudio = gameObject.AddComponent<AudioSource>();
            }
        }

        /// <summary>
        /// 开始播放背景音乐
        /// </summary>
        /// <param name="clip">AudioClip对象</param>
        public void PlayBacksound(AudioClip clip)
        {
            // Passing the clip already set skips the stop step, and so does having no current
            // clip.
            if (BGaudio.clip != null && clip != BGaudio.clip) {
                StopBackground();
            }
            BGaudio.loop = true;
            BGaudio.clip = clip;
            BGaudio.Play();
        }

        public void PlayBacksoundOnce(AudioClip clip)
        {
            if (BGaudio.clip != null && clip != BGaudio.clip)
            {
                StopBackground();
            }

            // Unlike PlayBacksound, looping is turned off, so the clip plays once and stays
            // assigned afterwards.
            BGaudio.loop = false;
            BGaudio.clip = clip;

            BGaudio.Play();
        }
        /// <summary>
        /// 停止播放背景音乐
        /// </summary>
        public void StopBackground()
        {
            BGaudio.Stop();
            // Clearing the clip makes the next play call skip its stop check.
            BGaudio.clip = null;
        }

        /// <summary>
        /// 播放音效
        /// </summary>
        /// <param name="clip">AudioClip对象</param>
        public void PlaySoundEffect(AudioClip clip)
        {
            if (clip != null)
            {
                // PlayOneShot volume is scaled by the source volume, so dividing keeps effects at
                // effectVolume: 0.8 with music at 0.5 gives 1.6. With music volume 0 the battle
                // source plays the effect instead.
                AudioSource source = BGaudio.volume > 0f ? BGaudio : BattleAudio;
                // If the battle source is also at volume 0, the effect is dropped, and no division
                // by zero happens.
                if (source.volume > 0f) {
                    source.PlayOneShot(clip, effectVolume / source.volume);
                }
            }
        }

        /// <summary>
        /// 播放语音
        /// </summary>
        /// <param name="voice">语音float[]</param>
        public void PlayVoice(float[] voice)
        {
            // One channel at 8000 Hz with the array length as the sample count, so 8000 samples
            // play for one second.
            AudioClip _clip = AudioClip.Create("Voice", voice.Length, 1, 8000, false);//采样率8000足够
            _clip.SetData(voice, 0);
            // Each call creates a new clip and replaces the one previously assigned to the voice
            // source.
            this.VoiceAudio.clip = _clip;
            this.VoiceAudio.Play();
        }

    }
}
