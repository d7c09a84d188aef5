// Stands in for SAPI's SpeechLib, which only Windows has: espeak-ng does the speaking.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
namespace SpeechLib {
	public enum SpeechVoiceSpeakFlags {SVSFlagsAsync=1}
	public class ISpeechObjectTokens:List<String> {
		public String Item(int i) {
			return this[i];
		}
	}
	public class SpVoice {
		public String Voice;
		public int Rate;
		public int Volume=100;
		Process p;
		public ISpeechObjectTokens GetVoices(String requiredAttributes,String optionalAttributes) {
			Process e=Process.Start(new ProcessStartInfo("espeak-ng","--voices") {RedirectStandardOutput=true});
			ISpeechObjectTokens t=new ISpeechObjectTokens();
			t.AddRange(e.StandardOutput.ReadToEnd().Split('\n',StringSplitOptions.RemoveEmptyEntries).Skip(1)
				.Select(l=>l.Split(' ',StringSplitOptions.RemoveEmptyEntries)[1]));
			return t;
		}
		/// <summary>
		/// The flags are ignored and speech always runs in the background, whereas SAPI blocks
		/// until done unless SVSFlagsAsync is set.
		/// </summary>
		public void Speak(String text,SpeechVoiceSpeakFlags flags) {
			List<String> a=new List<String> {"-v",Voice,"-s",""+(175+Rate*15),"-a",""+Volume,text};
			String wav=Environment.GetEnvironmentVariable("SPEAK_WAV");
			if(!String.IsNullOrEmpty(wav)) {
				a.InsertRange(0,new[] {"-w",wav});
			}
			p=Process.Start("espeak-ng",a);
		}
		public void WaitUntilDone(int msTimeout) {
			p.WaitForExit(msTimeout);
		}
	}
}
