/*
 * Speaks the first argument aloud through SpVoice, applying optional voice, volume and speed
 * flags, then waits for speech to end.
 */
using System;
using System.Threading;
using SpeechLib;
namespace Speak {
	public class Speak {
		public Speak() {
		}
		public static void Main(string[] args) {
			if(args.Length>0) {
			String msg=args[0];
			int voice =0;
			int rate=0;
			int volume=100;
			for(int i=1;i<args.Length;i++) {
				if(args[i].StartsWith("-x")) {//NOI18N
					// Trailing spaces keep Substring in range, so "-x1" parses "1 " as voice 1.
					voice=System.Convert.ToInt16((args[i]+"  ").Substring(2,2));
				}
				if(args[i].StartsWith("-v")) {//NOI18N
					volume=System.Convert.ToInt16((args[i]+"   ").Substring(2,3));
				}
				if(args[i].StartsWith("-s")) {//NOI18N
					// Speed takes two digits offset by ten: "-s15" gives rate 5.
					rate=System.Convert.ToInt16((args[i]+"  ").Substring(2,2))-10;
				}
			}
			SpVoice voicecl=new SpVoice();
			ISpeechObjectTokens voices=voicecl.GetVoices(String.Empty,String.Empty);
			voicecl.Voice=voices.Item(voice);
			voicecl.Rate=rate;
			voicecl.Volume=volume;
			voicecl.Speak(msg,SpeechLib.SpeechVoiceSpeakFlags.SVSFlagsAsync);
			// Speaking is asynchronous, so without this wait the process could exit first.
			voicecl.WaitUntilDone(Timeout.Infinite);
			}
		}
	}
}
