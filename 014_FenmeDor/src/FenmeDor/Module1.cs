/*
 * Computes distances and bearings between latitude/longitude points given in degrees, using an
 * iterative solution on an ellipsoid. LaLoDegPoint stores a coordinate pair, supports vector-style
 * arithmetic on it, and hands its MetersTo calls to Bearing.CalculateDistance. Every Bearing
 * overload ends in the seven-argument Calculate. That method converts to radians, iterates on the
 * longitude difference until it settles, then derives the distance and the initial and final
 * bearings in degrees. BearingData pairs a bearing with a distance for CalculateBearing's result.
 */
using System;

namespace FenmeDor
{
	public struct LaLoDegPoint
	{
		public double Latitude;

		public double Longitude;

		/// <summary>
		/// Omitted arguments become -1.0, so new LaLoDegPoint(5.0) has longitude -1.0.
		/// </summary>
		public LaLoDegPoint(double ALatitude = -1.0, double ALongitude = -1.0)
		{
			Latitude = ALatitude;
			Longitude = ALongitude;
		}

		/// <summary>
		/// Only the exact point (0, 0) counts as empty, so a point built with the -1.0 defaults is
		/// not empty.
		/// </summary>
		public bool IsEmpty()
		{
			return Latitude == 0.0 && Longitude == 0.0;
		}

		public bool IsEqual(LaLoDegPoint B)
		{
			// Compares doubles exactly, with no tolerance.
			return Latitude == B.Latitude && Longitude == B.Longitude;
		}

		public long MetersTo(LaLoDegPoint B)
		{
			// Convert.ToInt64 rounds halves to even, so 1234.5 becomes 1234 and 1234.6 becomes
			// 1235.
			return Convert.ToInt64(Bearing.CalculateDistance(this, B));
		}

		public long MetersTo(double ALat, double ALon)
		{
			return Convert.ToInt64(Bearing.CalculateDistance(this, new LaLoDegPoint(ALat, ALon)));
		}

		public static LaLoDegPoint operator *(LaLoDegPoint A, double U)
		{
			return new LaLoDegPoint(A.Latitude * U, A.Longitude * U);
		}

		public static LaLoDegPoint operator *(double U, LaLoDegPoint A)
		{
			return new LaLoDegPoint(A.Latitude * U, A.Longitude * U);
		}

		/// <summary>
		/// Dot product of the two coordinate pairs: (1, 2) * (3, 4) = 1*3 + 2*4 = 11.
		/// </summary>
		public static double operator *(LaLoDegPoint A, LaLoDegPoint B)
		{
			return A.Latitude * B.Latitude + A.Longitude * B.Longitude;
		}

		public static LaLoDegPoint operator +(LaLoDegPoint A, LaLoDegPoint B)
		{
			return new LaLoDegPoint(A.Latitude + B.Latitude, A.Longitude + B.Longitude);
		}

		public static LaLoDegPoint operator -(LaLoDegPoint A, LaLoDegPoint B)
		{
			return new LaLoDegPoint(A.Latitude - B.Latitude, A.Longitude - B.Longitude);
		}
	}

	public struct BearingData
	{
		public double Bearing;

		public double Distance;

		public BearingData(double ABearing = 0.0, double ADistance = 0.0)
		{
			Bearing = ABearing;
			Distance = ADistance;
		}
	}

	public static class Bearing
	{
		private const double b = 6356752.3142;

		private const double ep_Sqr = 0.006739496742266774;

		private const double f = 0.003352810664735854;

		private const double epsilon = 1E-12;

		private const double MinNumber = 1E-50;

		private const double DegToRad = 0.017453292519943295;

		private const double RadToDeg = 57.29577951308232;

		private const int MaxIter = 100;

		/// <summary>
		/// The remainder keeps the sign of x: fmod(7, 3) = 1 and fmod(-7, 3) = -1.
		/// </summary>
		private static double fmod(double x, double y)
		{
			return x - Math.Truncate(x / y) * y;
		}

		/// <summary>
		/// Returns the final bearing at the second point, not the initial one, together with the
		/// distance.
		/// </summary>
		public static BearingData CalculateBearing(double p1_LAT, double p1_LON, double p2_LAT, double p2_LON)
		{
			Calculate(p1_LAT, p1_LON, p2_LAT, p2_LON, out var distance, out var initialBearing, out var finalBearing);
			return new BearingData(finalBearing, distance);
		}

		public static double CalculateDistance(LaLoDegPoint p1, LaLoDegPoint p2)
		{
			// Points closer than 1E-06 degrees in both coordinates return 0 at once, without
			// running the iteration.
			if (Math.Abs(p1.Latitude - p2.Latitude) < 1E-06 && Math.Abs(p1.Longitude - p2.Longitude) < 1E-06)
			{
				return 0.0;
			}
			Calculate(p1.Latitude, p1.Longitude, p2.Latitude, p2.Longitude, out var distance, out var _, out var _);
			return distance;
		}

		public static double CalculateDistance(double p1_LAT, double p1_LON, double p2_LAT, double p2_LON)
		{
			if (Math.Abs(p1_LAT - p2_LAT) < 1E-06 && Math.Abs(p1_LON - p2_LON) < 1E-06)
			{
				return 0.0;
			}
			Calculate(p1_LAT, p1_LON, p2_LAT, p2_LON, out var distance, out var _, out var _);
			return distance;
		}

		public static void Calculate(LaLoDegPoint p1, LaLoDegPoint p2, out double distance, out double initialBearing, out double finalBearing)
		{
			Calculate(p1.Latitude, p1.Longitude, p2.Latitude, p2.Longitude, out distance, out initialBearing, out finalBearing);
		}

		public static void Calculate(double p1_LAT, double p1_LON, double p2_LAT, double p2_LON, out double distance, out double initialBearing, out double finalBearing)
		{
			// If any step throws, the empty catch leaves these starting values in place, so
			// callers get distance 100000 and bearings of 0.
			distance = 100000.0;
			initialBearing = 0.0;
			finalBearing = 0.0;
			try
			{
				double lat1 = p1_LAT * DegToRad;
				double lat2 = p2_LAT * DegToRad;
				double lonDiff = (p2_LON - p1_LON) * DegToRad;
				double reducedLat1 = Math.Atan(0.99664718933526 * Math.Tan(lat1));
				double reducedLat2 = Math.Atan(0.99664718933526 * Math.Tan(lat2));
				double lambda = lonDiff;
				int iteration = 0;
				// Only the first point's cosine and sine are nudged by 1E-15, so they are never
				// exactly zero.
				double cosU1 = Math.Cos(reducedLat1) + 1E-15;
				double sinU1 = Math.Sin(reducedLat1) + 1E-15;
				double cosU2 = Math.Cos(reducedLat2);
				double sinU2 = Math.Sin(reducedLat2);
				double lambdaPrev;
				double cosSqAlpha;
				double sinSigma;
				double cosSigma;
				double sigma;
				double cos2SigmaM;
				double cos2SigmaMSqr;
				// Each pass recomputes sigma and the azimuth terms from the previous lambda. The
				// loop stops after MaxIter passes or once lambda changes by no more than epsilon.
				do
				{
					iteration++;
					lambdaPrev = lambda;
					double cosLambda = Math.Cos(lambdaPrev);
					double sinLambda = Math.Sin(lambdaPrev);
					sinSigma = Math.Sqrt(Math.Pow(cosU2 * sinLambda, 2.0) + Math.Pow(cosU1 * sinU2 - sinU1 * cosU2 * cosLambda, 2.0));
					cosSigma = sinU1 * sinU2 + cosU1 * cosU2 * cosLambda;
					sigma = Math.Atan2(sinSigma, cosSigma);
					double sinAlpha = cosU1 * cosU2 * sinLambda / sinSigma;
					cosSqAlpha = (1.0 + sinAlpha) * (1.0 - sinAlpha);
					// When cosSqAlpha is effectively zero, the term is set to 0, which avoids
					// dividing by it.
					cos2SigmaM = (Math.Abs(cosSqAlpha) < MinNumber) ? 0.0 : (cosSigma - 2.0 * sinU1 * sinU2 / cosSqAlpha);
					double c = 0.00020955066654625 * cosSqAlpha * (4.0 + f * (4.0 - 3.0 * cosSqAlpha));
					cos2SigmaMSqr = Math.Pow(cos2SigmaM, 2.0);
					lambda = lonDiff + (1.0 - c) * f * sinAlpha * (sigma + c * sinSigma * (cos2SigmaM + c * cosSigma * (-1.0 + 2.0 * cos2SigmaMSqr)));
				}
				while (iteration < MaxIter && Math.Abs(lambda - lambdaPrev) > epsilon);
				// The series coefficients use the cosSqAlpha from the last pass, so they depend on
				// the loop having run at least once.
				double uSqr = ep_Sqr * cosSqAlpha;
				double coefA = 1.0 + uSqr / 16384.0 * (4096.0 + uSqr * (-768.0 + uSqr * (320.0 - 175.0 * uSqr)));
				double coefB = uSqr / 1024.0 * (256.0 + uSqr * (-128.0 + uSqr * (74.0 - 47.0 * uSqr)));
				double deltaSigma = coefB * sinSigma * (cos2SigmaM + coefB / 4.0 * ((-1.0 + 2.0 * cos2SigmaMSqr) * cosSigma - coefB / 6.0 * (-3.0 + 4.0 * Math.Pow(sinSigma, 2.0)) * (-3.0 + 4.0 * cos2SigmaMSqr) * cos2SigmaM));
				distance = b * coefA * (sigma - deltaSigma);
				double sinLambdaFinal = Math.Sin(lambda);
				double cosLambdaFinal = Math.Cos(lambda);
				initialBearing = Math.Atan2(cosU2 * sinLambdaFinal, cosU1 * sinU2 - sinU1 * cosU2 * cosLambdaFinal);
				// Adding 2π before the remainder maps negative angles into [0, 2π). For example,
				// -π/2 becomes 3π/2, which is 270 degrees.
				initialBearing = RadToDeg * fmod(initialBearing + Math.PI * 2.0, Math.PI * 2.0);
				// The final bearing uses the same converged lambda and is normalized to [0, 360)
				// in the same way.
				finalBearing = Math.Atan2(cosU1 * sinLambdaFinal, cosU1 * sinU2 * cosLambdaFinal - sinU1 * cosU2);
				finalBearing = RadToDeg * fmod(finalBearing + Math.PI * 2.0, Math.PI * 2.0);
			}
			catch
			{
			}
		}
	}
}
