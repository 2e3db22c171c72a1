/*
 * Produces opaque random colours from one Random instance. GetAny picks each channel from 0 to
 * 254, and GetPastel picks each from 127 to 254, which keeps every channel in the upper half.
 */
using System;
using System.Drawing;

namespace ValraLin.Drawing {
	public class RandomColorGenerator {
		private readonly Random _random;

		public RandomColorGenerator(){
			_random = new Random();
		}

		public Color GetAny(){
			var bytes = new byte[3];
			bytes[0] = (byte)_random.Next(255);
			bytes[1] = (byte)_random.Next(255);
			bytes[2] = (byte)_random.Next(255);
			return Color.FromArgb(255, bytes[0], bytes[1], bytes[2]);
		}

		public Color GetPastel(){
			var bytes = new byte[3];
			bytes[0] = (byte)(_random.Next(128) + 127);
			bytes[1] = (byte)(_random.Next(128) + 127);
			bytes[2] = (byte)(_random.Next(128) + 127);
			return Color.FromArgb(255, bytes[0], bytes[1], bytes[2]);
		}
	}
}
