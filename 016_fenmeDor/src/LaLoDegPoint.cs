/*
 * Defines a latitude/longitude point in degrees with vector-style operators, plus geodesic
 * distance and bearing between two points. MetersTo treats points within a small degree tolerance
 * as identical and otherwise calls Bearing.CalculateDistance, which runs Calculate. Calculate
 * iterates Vincenty's inverse formula on an ellipsoid given by b and f, returning meters and
 * bearings in degrees.
 */
namespace fenmeDor {
    public struct LaLoDegPoint {
        public double Latitude;
        public double Longitude;

        /// <summary>
        /// new LaLoDegPoint() with no arguments gives the struct default 0, 0 rather than -1, -1,
        /// so IsEmpty is true for it; the -1 defaults apply only when some argument is passed, e.g.
        /// new LaLoDegPoint(5) has Longitude -1.
        /// </summary>
        public LaLoDegPoint(double ALatitude = -1.0, double ALongitude = -1.0) {
            Latitude = ALatitude;
            Longitude = ALongitude;
        }

        /// <summary>
        /// Exact comparison with 0, 0; a point made with the -1 defaults is not empty.
        /// </summary>
        public bool IsEmpty() {
            return (Latitude == 0.0 && Longitude == 0.0);
        }

        public bool IsEqual(LaLoDegPoint B) {
            return (Latitude == B.Latitude && Longitude == B.Longitude);
        }

        public long MetersTo(LaLoDegPoint B) {
            try {
                // The tolerance is 0.00001 degrees of longitude and 0.00002 of latitude, roughly 2
                // meters of latitude; closer points return 0 without calling Calculate.
                if (System.Math.Abs((Longitude - B.Longitude) * 100000) <= 1.0 && System.Math.Abs((Latitude - B.Latitude) * 100000) <= 2.0) {
                    return 0;
                } else {
                    // Convert.ToInt64 rounds to nearest with ties to even: 12.5 becomes 12, 13.5
                    // becomes 14.
                    return System.Convert.ToInt64(Bearing.CalculateDistance(this, B));
                }
            } catch (System.Exception) {
                throw;
            }
        }

        public long MetersTo(double ALat, double ALon) {
            LaLoDegPoint p = new LaLoDegPoint(ALat, ALon);
            return MetersTo(p);
        }

        public static LaLoDegPoint operator *(LaLoDegPoint A, double U) {
            return new LaLoDegPoint(A.Latitude * U, A.Longitude * U);
        }

        public static LaLoDegPoint operator *(double U, LaLoDegPoint A) {
            return new LaLoDegPoint(A.Latitude * U, A.Longitude * U);
        }

        /// <summary>
        /// Multiplying two points returns their dot product, a double, not a point.
        /// </summary>
        public static double operator *(LaLoDegPoint A, LaLoDegPoint B) {
            return (A.Latitude * B.Latitude) + (A.Longitude * B.Longitude);
        }

        public static LaLoDegPoint operator +(LaLoDegPoint A, LaLoDegPoint B) {
            return new LaLoDegPoint(A.Latitude + B.Latitude, A.Longitude + B.Longitude);
        }

        public static LaLoDegPoint operator -(LaLoDegPoint A, LaLoDegPoint B) {
            return new LaLoDegPoint(A.Latitude - B.Latitude, A.Longitude - B.Longitude);
        }
    }

    public struct BearingData {
        public double Bearing;
        public double Distance;

        public BearingData(double ABearing = 0.0, double ADistance = 0.0) {
            this.Bearing = ABearing;
            this.Distance = ADistance;
        }
    }

    public static class Bearing {
        /// <summary>
        /// The remainder keeps the sign of x: fmod(7, 3) is 1 and fmod(-7, 3) is -1.
        /// </summary>
        private static double fmod(double x, double y) {
            return x - System.Math.Truncate(x / y) * y;
        }

        public static BearingData CalculateBearing(double p1_LAT, double p1_LON, double p2_LAT, double p2_LON) {
            double ADistance, AInitial, AFinal;
            Calculate(p1_LAT, p1_LON, p2_LAT, p2_LON, out ADistance, out AFinal, out AInitial);
            return new BearingData(AInitial, ADistance);
        }

        public static double CalculateDistance(LaLoDegPoint p1, LaLoDegPoint p2) {
            double ADistance, AInitial, AFinal;
            Calculate(p1.Latitude, p1.Longitude, p2.Latitude, p2.Longitude, out ADistance, out AInitial, out AFinal);
            return ADistance;
        }

        public static double CalculateDistance(double p1_LAT, double p1_LON, double p2_LAT, double p2_LON) {
            double ADistance, AInitial, AFinal;
            Calculate(p1_LAT, p1_LON, p2_LAT, p2_LON, out ADistance, out AInitial, out AFinal);
            return ADistance;
        }

        public static void Calculate(LaLoDegPoint p1, LaLoDegPoint p2, out double distance, out double initialBearing, out double finalBearing) {
            Calculate(p1.Latitude, p1.Longitude, p2.Latitude, p2.Longitude, out distance, out initialBearing, out finalBearing);
        }

        private const double b = 6356752.314200000;
        private const double ep_Sqr = 0.006739496742270;
        private const double f = 0.003352810664740;
        /// <summary>
        /// The iteration stops when the longitude estimate changes by at most epsilon radians or
        /// after MaxIter rounds.
        /// </summary>
        private const double epsilon = 1e-12;

        /// <summary>
        /// Below this, cos²α counts as zero, so cos2SM avoids dividing by it, as happens for lines
        /// along the equator.
        /// </summary>
        private const double MinNumber = 1e-50;

        private const double DegToRad = 0.017453292519943295;
        private const double RadToDeg = 57.29577951308232;

        private const int MaxIter = 100;

        public static void Calculate(double p1_LAT, double p1_LON, double p2_LAT, double p2_LON, out double distance, out double initialBearing, out double finalBearing) {
            // These values remain the result if any step in the try block throws, since the catch
            // is empty.
            distance = 100000;
            initialBearing = 0;
            finalBearing = 0;
            try {
                double phi1 = p1_LAT * DegToRad;
                double phi2 = p2_LAT * DegToRad;
                double lam1 = (p2_LON - p1_LON) * DegToRad;

                // Reduced latitudes: tan U = (1 - f) tan φ.
                double U1 = System.Math.Atan((1.0 - f) * System.Math.Tan(phi1));
                double U2 = System.Math.Atan((1.0 - f) * System.Math.Tan(phi2));
                double lam2 = lam1;
                double tmpCosSqrAlpha;
                double lam1_t;
                double tmpSin20;
                double cosU1cosU2;
                double cos2SM;
                double cosSigma;
                double tmpCos4;
                double sigma;
                double sinAlpha;
                double sinU1sinU2;
                double cosU1, cosU2, sinU1, sinU2;
                double tmpSin0, tmpSin1, tmpSin2;
                double tmpCos0, tmpCos1, tmpCos2;
                int tmpIter = 0;
                // The variable names are crossed: cosU2 and sinU2 hold the cosine and sine of U1
                // (plus 1e-15), cosU1 and sinU1 those of U2; the formulas below read them that
                // way.
                cosU2 = System.Math.Cos(U1) + 1e-15;
                sinU2 = System.Math.Sin(U1) + 1e-15;
                cosU1 = System.Math.Cos(U2);
                sinU1 = System.Math.Sin(U2);
                do {
                    tmpIter += 1;
                    lam1_t = lam2;
                    tmpSin1 = System.Math.Cos(lam1_t);
                    tmpSin2 = System.Math.Sin(lam1_t);
                    tmpSin0 = System.Math.Sqrt(System.Math.Pow(cosU1 * tmpSin2, 2) + System.Math.Pow((cosU2 * sinU1) - (sinU2 * cosU1 * tmpSin1), 2));
                    tmpCos0 = (sinU2 * sinU1) + (cosU2 * cosU1 * tmpSin1);

                    // sigma is the angular distance on the auxiliary sphere; sinAlpha is the sine
                    // of the geodesic's azimuth where it crosses the equator.
                    sigma = System.Math.Atan2(tmpSin0, tmpCos0);
                    sinAlpha = (cosU2 * cosU1 * tmpSin2) / tmpSin0;
                    tmpCosSqrAlpha = (1.0 - sinAlpha) * (1.0 + sinAlpha);
                    if (System.Math.Abs(tmpCosSqrAlpha) < MinNumber)
                        cos2SM = 0;
                    else
                        cos2SM = tmpCos0 - ((2.0 * sinU2) * sinU1) / tmpCosSqrAlpha;
                    // This is Vincenty's C term; lam2 is the refined longitude difference on the
                    // auxiliary sphere.
                    tmpSin20 = ((f / 16.0) * tmpCosSqrAlpha) * (4.0 + (f * (4.0 - (3.0 * tmpCosSqrAlpha))));
                    tmpCos4 = System.Math.Pow(cos2SM, 2);
                    lam2 = lam1 + ((1.0 - tmpSin20) * f * sinAlpha * (sigma + (tmpSin20 * tmpSin0 * (cos2SM + (tmpSin20 * tmpCos0 * ((-1.0) + (2.0 * tmpCos4)))))));
                } while (!((tmpIter >= MaxIter) || (System.Math.Abs(lam2 - lam1_t) <= epsilon)));

                // From here tmpCosSqrAlpha holds u², ep_Sqr times cos²α, which feeds the series A
                // (tmpPower2), B (tmpPower1) and Δσ (tmpPower0).
                tmpCosSqrAlpha = ep_Sqr * tmpCosSqrAlpha;

                double tmpPower2 = 1.0 + ((tmpCosSqrAlpha / 16384.0) * (4096.0 + (tmpCosSqrAlpha * ((-768.0) + (tmpCosSqrAlpha * (320.0 - (175.0 * tmpCosSqrAlpha)))))));
                double tmpPower1 = (tmpCosSqrAlpha / 1024.0) * (256.0 + (tmpCosSqrAlpha * ((-128.0) + (tmpCosSqrAlpha * (74.0 - (47.0 * tmpCosSqrAlpha))))));
                double tmpPower0 = tmpPower1 * tmpSin0 * (cos2SM + ((tmpPower1 / 4.0) * ((((-1.0) + (2.0 * tmpCos4)) * tmpCos0) - (((tmpPower1 / 6.0) * (-3.0 + (4.0 * System.Math.Pow(tmpSin0, 2)))) * (-3.0 + (4.0 * tmpCos4)) * cos2SM))));
                // Distance is b times A times (sigma minus Δσ), in the unit of b, which MetersTo
                // treats as meters.
                distance = b * tmpPower2 * (sigma - tmpPower0);
                tmpCos1 = System.Math.Sin(lam2);
                tmpCos2 = System.Math.Cos(lam2);
                initialBearing = System.Math.Atan2(cosU1 * tmpCos1, (cosU2 * sinU1) - (sinU2 * cosU1 * tmpCos2));
                // atan2 gives a value in (-π, π]; adding 2π and taking fmod maps it to [0, 2π),
                // then to degrees: -π/2 becomes 3π/2, that is 270.
                initialBearing = RadToDeg * fmod(initialBearing + (2.0 * System.Math.PI), 2.0 * System.Math.PI);
                finalBearing = System.Math.Atan2(cosU2 * tmpCos1, ((cosU2 * sinU1 * tmpCos2) - (sinU2 * cosU1)));
                finalBearing = RadToDeg * fmod(finalBearing + (2.0 * System.Math.PI), 2.0 * System.Math.PI);
            } catch {
            }
        }
    }
}
