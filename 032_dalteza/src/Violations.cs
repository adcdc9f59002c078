/*
 * Computes a fine for a violation code from a duration in minutes. Each code has a base sum, a
 * fixed surcharge past one hour threshold and a per-hour charge beyond a higher one.
 */
using System;

namespace dalteza
{
    public static class Violations
	{
		public static int Amount(string id, int duration)
		{
			if (duration < 0)
			{
				return 0;
			}
            
			// Minutes round up to whole hours: 61 gives 2 and 0 gives 0.
			var durationHours = (int)Math.Ceiling(duration / 60m);

			switch (id)
			{
				case "f5.5":
					var cost = durationHours <= 1
						? 0
						: 200;

					// For 200 minutes: 4 hours and 50 minutes past 150, so 100 + 200 + 350 × 1 =
					// 650.
					return 100 + cost + (duration > 150
						       ? (int)Math.Ceiling((duration - 150) / 60m) * 350
							       : 0);
				case "f5.8":
				{
					var hoursCost = durationHours <= 3
						? 0
						: 300;

					return 150 + hoursCost + (durationHours > 9 ? (durationHours - 9) * 400 : 0);
				}

				case "f5.9":
				{
					var minutesCost = durationHours <= 2
						? 0
						: 350;

					return 200 + minutesCost + (durationHours > 4 ? (durationHours - 4) * 450 : 0);
				}
				case "f5.10":
				{
					var minutesCost = durationHours <= 3
						? 0
						: 450;

					return 350 + minutesCost + (durationHours > 12 ? (durationHours - 12) * 550 : 0);
				}
				default:
					return 0;
			}
		}
	}
}
