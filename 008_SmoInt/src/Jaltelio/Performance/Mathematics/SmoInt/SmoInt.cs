/*
 * Static numerical routines over slices of double arrays: a slice starts at index n0, and its i-th
 * point (i from 1) sits at n0-1+i. SIntersect and LIntersect build a cubic spline or a polyline
 * through strictly increasing x values, extend it at both ends with straight lines, and then
 * either bisect for its crossing with y = b0 + b1·x + b2·x² or evaluate it at a given x. SMinMax
 * finds a spline's largest or smallest value. BSmooth smooths in place, GetMergeIx and MergeIx
 * flag and average values that lie close together, GetSortix and Sortix sort through an index
 * heap, and PolyFit fits a polynomial by least squares. ParSplineDist chains BSmooth, GetMergeIx,
 * MergeIx and SIntersect to resample a 2-D polyline at equal arc-length steps. Checked failures
 * come back as negative return codes.
 */
using System;

namespace Jaltelio.Performance.Mathematics.SmoInt
{
    // The Class declaration.
    public class SmoInt
    {
        /// <summary>
        /// The constructor does nothing; the class has no fields and every routine is static, so
        /// calls share no state.
        /// </summary>
        public SmoInt()
        {
        } // New
        /// <summary>
        /// Copies the n = |ni| points into 1-based arrays x and d2 with spare slots 0 and n+1, and
        /// solves a tridiagonal system for the spline's second derivatives in ysm. It then adds
        /// straight end extensions reaching |ip| percent of the x span beyond each end. ip &gt; 0
        /// bisects for the crossing with the parabola and writes xi and yi; ip &lt; 0 reads xi and
        /// writes the curve value to yi. Returns -2 for fewer than two points, -3 for ip 0, -4 for
        /// x not strictly increasing, -1 when no bracket is found, else 1 or the bisection step
        /// count.
        /// </summary>
        public static int SIntersect(ref double[] xin, ref double[] yin, int n0, int ni, double b0, double b1, double b2, int ip, ref double xi, ref double yi)
        {
            int returnValue = 0;
            int i;
            double[] x;
            int n;
            double[] d2;
            int j1;
            int j2;
            double[] ysm;
            double h0;
            double h;
            double h1;
            double[] a;
            double aN1 = 0.0;
            double dX;
            double dX1;
            double dX2;
            double d = 0.0;
            double dY;
            double df;
            // Relative tolerance: a gap divided by x[n] - x[1] below this counts as zero.
            double er = 1.0e-8;
            // Absolute threshold for treating the parabola as passing exactly through a node.
            double tiny = 1.0e-32;
            // A negative ni selects the closed-curve end condition below; only its magnitude is
            // the point count, so ni 0 is rejected as too few points.
            n = Math.Abs(ni);
            if (n < 2)
            {
                returnValue = -2; return returnValue;
            } // n < 2
            if (ip == 0)
            {
                returnValue = -3; return returnValue;
            } // IP == 0
            // Rejects equal or falling x values, since the spline divides by every x gap and the
            // bracket search assumes sorted nodes.
            for (i = 1; i <= n - 1; i++)
            {
                if (xin[n0 - 1 + i] >= xin[n0 - 1 + i + 1])
                {
                    returnValue = -4;
                    return returnValue;
                } // _ >=
            } // i
            // a is the tridiagonal right-hand side; ysm first holds elimination factors and later
            // the second derivatives. x and d2 get one extra slot so that indices 0 and n+1 can
            // hold the end extensions.
            a = new double[n + 1];
            ysm = new double[n + 1];
            x = new double[n + 1 + 1];
            d2 = new double[n + 1 + 1];
            for (i = 1; i <= n; i++)
            {
                x[i] = xin[n0 - 1 + i];
                d2[i] = yin[n0 - 1 + i];
            } // i
            // For ni <= 0 both ends are clamped to the same first derivative aN1: the first and
            // last segment slopes averaged with weights from the chord lengths h and h1 of those
            // segments. For example, slopes 2 and 0 with chord lengths 1 and 3 give aN1 = 2·0.25 +
            // 0·0.75 = 0.5. ysm[1] = -0.5 together with a[1] encodes that slope at node 1.
            if (ni <= 0)
            {
                h = Math.Sqrt(Math.Pow(x[2] - x[1], 2) + Math.Pow(d2[2] - d2[1], 2));
                h1 = Math.Sqrt(Math.Pow(x[n] - x[n - 1], 2) + Math.Pow(d2[n] - d2[n - 1], 2));
                aN1 = ((d2[2] - d2[1]) / (x[2] - x[1])) * h / (h + h1) + ((d2[n] - d2[n - 1]) / (x[n] - x[n - 1])) * h1 / (h + h1);
                ysm[1] = -0.5;
                a[1] = (3.0 / (x[2] - x[1])) * ((d2[2] - d2[1]) / (x[2] - x[1]) - aN1);
            } // ni <= 0
            else
            {
                // A zero factor and a zero right-hand side give a zero second derivative at the
                // first node.
                ysm[1] = 0.0;
                a[1] = 0.0;
            } // ni > 0
            // Forward elimination: h0 is the left gap's share of the two-gap span, dY is the
            // pivot, and a[i] carries the eliminated right-hand side built from the second divided
            // difference.
            for (i = 2; i <= n - 1; i++)
            {
                h0 = (x[i] - x[i - 1]) / (x[i + 1] - x[i - 1]);
                dY = h0 * ysm[i - 1] + 2.0;
                ysm[i] = (h0 - 1.0) / dY;
                a[i] = (d2[i + 1] - d2[i]) / (x[i + 1] - x[i]) - (d2[i] - d2[i - 1]) / (x[i] - x[i - 1]);
                a[i] = (6.0 * a[i] / (x[i + 1] - x[i - 1]) - h0 * a[i - 1]) / dY;
            } // i 
            if (ni <= 0)
            {
                // Closing row for node n: h1 0.5 with dY from aN1 clamps the slope there to aN1,
                // while both zero give a zero second derivative.
                h1 = 0.5;
                dY = 3.0 / (x[n] - x[n - 1]) * (aN1 - (d2[n] - d2[n - 1]) / (x[n] - x[n - 1]));
            } // ni <= 0
            else
            {
                h1 = 0.0;
                dY = 0.0;
            } // ni > 0
            ysm[n] = (dY - h1 * a[n - 1]) / (h1 * ysm[n - 1] + 1.0);
            // Back substitution turns ysm into the second derivative at each node, from n down to
            // 1.
            for (i = n - 1; i >= 1; i += -1)
            {
                ysm[i] = ysm[i] * ysm[i + 1] + a[i];
            } // i 
            // Extension length: for example, ip = -10 with x from 0 to 5 gives h = 0.5, so nodes 0
            // and n+1 sit at -0.5 and 5.5.
            h = Math.Abs(ip) / 100.0 * (x[n] - x[1]);
            // Slopes of the two straight extensions, taken from each end segment's slope adjusted
            // by a sixth of the neighbouring second derivative. h1 and h0 keep these slopes for
            // the evaluation below unless an interior segment overwrites them.
            h1 = (d2[2] - d2[1]) / (x[2] - x[1]) - ysm[2] / 6.0;
            x[0] = x[1] - h;
            d2[0] = d2[1] + h1 * (x[0] - x[1]);
            h0 = (d2[n] - d2[n - 1]) / (x[n] - x[n - 1]) + ysm[n - 1] / 6.0;
            x[n + 1] = x[n] + h;
            d2[n + 1] = d2[n] + h0 * (x[n + 1] - x[n]);
            // Bracket scan from node n+1 down to 0: j1 records the latest node where the parabola
            // lies above the curve, j2 the latest where it lies on or below it. The start values
            // -2n and -n are n ≥ 2 apart, so they never look adjacent. The first pair differing by
            // one therefore marks the rightmost sign change, and the swap leaves j1 as the higher
            // index.
            if (ip > 0)
            {
                j2 = 0 - n;
                j1 = -2 * n;
                for (i = n + 1; i >= 0; i += -1)
                {
                    d = b0 + b1 * x[i] + b2 * Math.Pow(x[i], 2);
                    if (Math.Abs(d - d2[i]) < tiny)
                    {
                        xi = x[i];
                        yi = d;
                        returnValue = 1;
                        return returnValue;
                    } // _ < tiny
                    if (d > d2[i])
                        j1 = i;
                    else
                        j2 = i;
                    if (System.Math.Abs(j2 - j1) == 1)
                    {
                        if (j2 > j1)
                        {
                            i = j1;
                            j1 = j2;
                            j2 = i;
                        } // j2 > j1
                        break;
                    } // System.Math.Abs(j2 - j1) == 1
                } // i 
            } // ip > 0
            else
            {
                // Same scan for a given xi: j1 takes nodes left of xi and j2 nodes at or right of
                // it, so the break comes at the pair enclosing xi. A node within the relative
                // tolerance returns its own value, and an xi outside x[0]..x[n+1] finds no pair.
                j2 = 0 - n;
                j1 = -2 * n;
                for (i = n + 1; i >= 0; i += -1)
                {
                    if (Math.Abs((xi - x[i]) / (x[n] - x[1])) < er)
                    {
                        yi = d2[i];
                        returnValue = 1;
                        return returnValue;
                    } // _ < er
                    if (xi > x[i])
                        j1 = i;
                    else
                        j2 = i;
                    if (System.Math.Abs(j2 - j1) == 1)
                    {
                        if (j2 > j1)
                        {
                            i = j1;
                            j1 = j2;
                            j2 = i;
                        } // j2 > j1
                        break;
                    } // System.Math.Abs(j2 - j1) == 1
                } // i 
            } // ip <= 0
            // No adjacent pair means the parabola stays on one side over the whole extended range,
            // or xi lies beyond the extensions.
            if (System.Math.Abs(j2 - j1) != 1)
            {
                returnValue = -1; return returnValue;
            } // System.Math.Abs(j2 - j1) != 1
            if (ip > 0)
            {
                // Bisection between x[j2] and x[j1]: df is the curve-minus-parabola gap at the end
                // held in dX2, and each midpoint replaces whichever end has a gap of the same
                // sign.
                dX1 = x[j1];
                dX2 = x[j2];
                df = d2[j2] - (b0 + b1 * dX2 + b2 * Math.Pow(dX2, 2));
                dX = x[j1] - x[j2];
                i = 1;
                do
                {
                    h = (dX1 + dX2) / 2.0;
                    // Outside the real nodes the curve is a straight extension: segment 0..1 uses
                    // the left slope h1 and segment n..n+1 the right slope h0. Since j1 = j2 + 1
                    // and n ≥ 2, at most one of these applies.
                    if (j2 == 0)
                        d = d2[1] + h1 * (h - x[1]);
                    if (j1 == n + 1)
                        d = d2[n] + h0 * (h - x[n]);
                    // Between real nodes the spline is evaluated with left weight h1 and right
                    // weight h0, which sum to 1, plus the second-derivative correction.
                    if (j2 > 0 & j1 < n + 1)
                    {
                        h1 = (x[j1] - h) / dX;
                        h0 = (h - x[j2]) / dX;
                        d = h1 * d2[j2] + h0 * d2[j1] + ((Math.Pow(h1, 3) - h1) * ysm[j2] + (Math.Pow(h0, 3) - h0) * ysm[j1]) * Math.Pow(dX, 2) / 6.0;
                    } // j2 > 0 & j1 < n + 1
                    d -= b0 + b1 * h + b2 * Math.Pow(h, 2);
                    if (df * d > 0.0)
                    {
                        df = d;
                        dX2 = h;
                    }
                    else
                    {
                        dX1 = h;
                    } // df * d <= 0
                    // Stops once the interval is below 1e-8 of the x span. Otherwise the loop ends
                    // after 500 steps with i at 501, and i becomes the return value.
                    if (System.Math.Abs((dX1 - dX2) / (x[n] - x[1])) < er)
                        break;
                    i += 1;
                }
                while (!(i > 500));
                xi = (dX1 + dX2) / 2.0;
                // yi is taken from the parabola at the final midpoint.
                yi = b0 + b1 * xi + b2 * Math.Pow(xi, 2);
                returnValue = i;
            } // ip > 0
            else
            {
                // The same piecewise evaluation, applied once at the given xi.
                if (j2 == 0)
                    yi = d2[1] + h1 * (xi - x[1]);
                if (j1 == n + 1)
                    yi = d2[n] + h0 * (xi - x[n]);
                if (j2 > 0 & j1 < n + 1)
                {
                    dX = x[j1] - x[j2];
                    h1 = (x[j1] - xi) / dX;
                    h0 = (xi - x[j2]) / dX;
                    yi = h1 * d2[j2] + h0 * d2[j1] + ((Math.Pow(h1, 3) - h1) * ysm[j2] + (Math.Pow(h0, 3) - h0) * ysm[j1]) * Math.Pow(dX, 2) / 6.0;
                } // j2 > 0 & j1 < n + 1
                returnValue = 1;
            } // ip <= 0
            return returnValue;
        } // SIntersect
        /// <summary>
        /// Smooths n values of x in place over an odd window of ns points, keeping the first and
        /// last values. A positive ns uses binomial weights (for ns 3 these are 1, 2, 1 over 4); a
        /// negative ns uses a plain moving average. Returns -2 for n &lt; 3, -3 for |ns| &lt; 3,
        /// else 1.
        /// </summary>
        public static int BSmooth(ref double[] x, int n0, int n, int ns)
        {
            int returnValue = 0;
            int i;
            double[] u;
            double[] v;
            int j0;
            double s = 0.0;
            int mid;
            int nx;
            if (n < 3)
            {
                returnValue = -2; return returnValue;
            } // n < 3
            if (ns < 0)
            {
                nx = 1;
                ns = 0 - ns;
            }
            else
            {
                nx = 0;
            } // ns < 0
            if (ns < 3)
            {
                returnValue = -3; return returnValue;
            } // ns < 3
            // The window is capped at n-1 and then made odd so that it has a centre point; for
            // example, ns 4 becomes 5, and with n 5 an ns of 9 becomes 4 and then 5.
            if (ns > n - 1)
                ns = n - 1;
            if (ns % 2 == 0)
                ns += 1;
            // v is the series padded by mid points at each end, n + ns - 1 values in all, so every
            // window centred on a real point stays in bounds.
            u = new double[ns + 1];
            v = new double[n + ns + 1];
            j0 = n0 - 1;
            mid = (int)System.Math.Round((ns - 1) / 2.0);
            int mid1 = (int)System.Math.Round((ns + 1) / 2.0);
            // Left padding reflects points through the first value, v[i] = 2·x1 - x(mid+2-i); for
            // ns 5, v[1] = 2x1 - x3 and v[2] = 2x1 - x2.
            for (i = 1; i <= mid; i++)
            {
                v[i] = 2.0 * x[j0 + 1] - x[j0 + mid1 - i + 1];
            } // i 
            // Real values are shifted right by mid, so the k-th value lands at v[k+mid].
            for (i = mid1; i <= n + mid; i++)
            {
                v[i] = x[j0 + i - mid];
            } // i 
            // Right padding reflects points through the last value in the same way.
            for (i = 1; i <= mid; i++)
            {
                v[n + mid + i] = 2.0 * x[j0 + n] - x[j0 + n - i];
            } // i 
            for (i = 1; i <= ns; i++)
            {
                u[i] = v[i];
            }
            // Moving-average path: s starts as the sum of the first window.
            if (nx > 0)
            {
                s = 0.0;
                for (i = 1; i <= ns; i++)
                {
                    s += v[i];
                }
            }
            else
            {
                // Binomial path: repeated pairwise halving leaves u[k] as the binomial average of
                // order ns-k over v[k..ns], so u[1] weighs a whole window with Pascal-row weights
                // over 2^(ns-1).
                for (j0 = ns - 1; j0 >= 1; j0 += -1)
                {
                    for (i = 1; i <= j0; i++)
                    {
                        u[i] = 0.5 * (u[i + 1] + u[i]);
                    } // i 
                } // j0 
            } // nx <= 0
            // The output at j0 uses window v[j0..j0+ns-1], centred on v[j0+mid], which is the
            // j0-th value. Outputs run from 2 to n-1 so the end values stay put. Writing into x
            // does not disturb later windows because they read from v.
            for (j0 = 2; j0 <= n - 1; j0++)
            {
                if (nx > 0)
                {
                    // Slides the sum by dropping the value leaving the window and adding the one
                    // entering it.
                    s = s - v[j0 - 1] + v[j0 + ns - 1];
                    x[n0 - 1 + j0] = s / ns;
                }
                else
                {
                    // Shifts the triangle one place and appends the entering value; re-halving
                    // from the top restores the invariant for the new window. For ns 3 the output
                    // is (v[j0] + 2v[j0+1] + v[j0+2]) / 4.
                    for (i = 1; i <= ns - 1; i++)
                    {
                        u[i] = u[i + 1];
                    } // i
                    u[ns] = v[j0 + ns - 1];
                    for (i = ns - 1; i >= 1; i += -1)
                    {
                        u[i] = 0.5 * (u[i + 1] + u[i]);
                    } // i 
                    x[n0 - 1 + j0] = u[1];
                } // nx <= 0
            } // j0 
            returnValue = 1;
            return returnValue;
        } // BSmooth
        /// <summary>
        /// Flags in ix[2..n] each value lying closer than a threshold to the start of its group,
        /// where a group starts at the latest unflagged value. The threshold is afr times the
        /// summed gaps divided by n. ix[1] is read as a flag at i = 2, then overwritten with the
        /// flag count, which is also returned; n &lt; 2 gives -2. For example, with ix[1] zero, x =
        /// 0, 0.1, 0.2, 1, 2 and afr 1, the threshold is 2/5 = 0.4 and ix becomes 2, 1, 1, 0, 0.
        /// </summary>
        public static int GetMergeIx(ref double[] x, int n0, int n, ref int[] ix, double afr)
        {
            int returnValue = 0;
            int i;
            double av;
            int c;
            int j0;
            double h;
            double yL = 0.0;
            j0 = n0 - 1;
            if (n < 2)
            {
                returnValue = -2; return returnValue;
            } // n < 2
            av = 0.0;
            for (i = 2; i <= n; i++)
            {
                // Sums the gaps and clears ix[2..n] in the same pass.
                h = x[j0 + i] - x[j0 + i - 1];
                av += h;
                ix[i] = 0;
            } // i 
            av /= n;
            av *= afr;
            c = 0;
            for (i = 2; i <= n; i++)
            {
                // yL moves only when the previous value was unflagged, so a run of flags keeps
                // comparing against its first value instead of chaining along small gaps.
                if (ix[i - 1] == 0)
                    yL = x[j0 + i - 1];
                h = x[j0 + i] - yL;
                if (h < av)
                {
                    ix[i] = 1;
                    c += 1;
                } // h < av
            } // i
            ix[1] = c;
            returnValue = c;
            return returnValue;
        } // GetMergeIx
        /// <summary>
        /// Fills ix[1..n] with 1-based slice positions ordered so that x at those positions
        /// ascends, using heapsort on the index array; x itself is not moved. Returns n, or -2 for
        /// n &lt; 2.
        /// </summary>
        public static int GetSortix(ref double[] x, int n0, int n, ref int[] ix)
        {
            int returnValue = 0;
            int i;
            int l;
            int k;
            int lt;
            int nix;
            int j0 = n0 - 1;
            if (n < 2)
            {
                returnValue = -2; return returnValue;
            } // n < 2
            for (i = 1; i <= n; i++)
            {
                ix[i] = i;
            }
            // lt counts down from about n/2 + 1 while the max-heap is built. After that, each pass
            // moves the index of the largest remaining value to slot k and shrinks the heap.
            lt = (int)System.Math.Round(n / 2.0 + 1.0);
            k = n;
            while (k > 2)
            {
                if (lt > 1)
                {
                    lt -= 1;
                    nix = ix[lt];
                }
                else
                {
                    nix = ix[k];
                    ix[k] = ix[1];
                    k -= 1;
                } // lt >1
                i = lt;
                // Sift-down of nix: l steps to the larger child, and children move up while their
                // value exceeds nix's. Setting l to k+1 ends the loop once nix fits.
                for (l = lt + lt; l <= k; l = l + l)
                {
                    if (l < k && x[j0 + ix[l]] < x[j0 + ix[l + 1]])
                        l += 1;
                    if (x[j0 + nix] < x[j0 + ix[l]])
                    {
                        ix[i] = ix[l];
                        i = l;
                    }
                    else
                    {
                        l = k + 1;
                    } // x[ ]
                } // l
                ix[i] = nix;
            } // k 
            // The heap loop stops with two entries left, and this comparison orders them; with n 2
            // the loop is skipped and only this step runs.
            if (x[j0 + ix[1]] > x[j0 + ix[2]])
            {
                nix = ix[2];
                ix[2] = ix[1];
                ix[1] = nix;
            } // x[ ]
            returnValue = n;
            return returnValue;
        } // GetSortix
        /// <summary>
        /// Same parameters, modes and return codes as SIntersect, but the curve is the polyline
        /// through the n points. n is used as given, with no closed option. The polyline is
        /// extended at each end by continuing its end segment for |ip| percent of the x span.
        /// </summary>
        public static int LIntersect(ref double[] xin, ref double[] yin, int n0, int n, double b0, double b1, double b2, int ip, ref double xi, ref double yi)
        {
            int returnValue = 0;
            int i;
            double[] x;
            int j1;
            int j2;
            double[] y;
            int jT;
            double h;
            double dx;
            double dX;
            double d;
            double dY;
            double df;
            double er = 1.0e-8;
            double tiny = 1.0e-32;
            if (n < 2)
            {
                returnValue = -2; return returnValue;
            } // n < 2
            if (ip == 0)
            {
                returnValue = -3; return returnValue;
            } // ip == 0
            jT = n0 - 1;
            for (i = 1; i <= n - 1; i++)
            {
                if (xin[jT + i] >= xin[jT + i + 1])
                {
                    returnValue = -4;
                    return returnValue;
                } // _ >=
            } // i 
            x = new double[n + 1 + 1];
            y = new double[n + 1 + 1];
            for (i = 1; i <= n; i++)
            {
                x[i] = xin[jT + i];
                y[i] = yin[jT + i];
            } // i
            dx = Math.Abs(ip) / 100.0 * (x[n] - x[1]);
            x[0] = x[1] - dx;
            // y[0] and y[n+1] lie on the lines through the first two and last two nodes. For
            // example, points (0,0) and (1,2) with dx 0.5 give x[0] = -0.5 and y[0] = 2 - 2·1.5/1
            // = -1.
            y[0] = y[2] - (y[2] - y[1]) * (x[2] - x[0]) / (x[2] - x[1]);
            x[n + 1] = x[n] + dx;
            y[n + 1] = y[n - 1] + (y[n] - y[n - 1]) * (x[n + 1] - x[n - 1]) / (x[n] - x[n - 1]);
            // Bracket scan as in SIntersect, with the labels swapped (j2 where the parabola is
            // above); only the adjacency and the final order j1 > j2 are used later.
            if (ip > 0)
            {
                j2 = 0 - n;
                j1 = -2 * n;
                for (i = n + 1; i >= 0; i += -1)
                {
                    df = b0 + b1 * x[i] + b2 * Math.Pow(x[i], 2);
                    if (Math.Abs(df - y[i]) < tiny)
                    {
                        xi = x[i];
                        yi = df;
                        returnValue = 1;
                        return returnValue;
                    } // _ < tiny
                    if (df > y[i])
                        j2 = i;
                    else
                        j1 = i;
                    if (System.Math.Abs(j2 - j1) == 1)
                    {
                        if (j2 > j1)
                        {
                            i = j1;
                            j1 = j2;
                            j2 = i;
                        } // j2 > j1
                        break;
                    } // System.Math.Abs(j2 - j1) == 1
                } // i
            } // ip > 0
            else
            {
                j2 = 0 - n;
                j1 = -2 * n;
                for (i = n + 1; i >= 0; i += -1)
                {
                    if (Math.Abs((xi - x[i]) / (x[n] - x[1])) < er)
                    {
                        yi = y[i];
                        returnValue = 1;
                        return returnValue;
                    } // _ < er
                    if (xi > x[i])
                        j2 = i;
                    else
                        j1 = i;
                    if (System.Math.Abs(j2 - j1) == 1)
                    {
                        if (j2 > j1)
                        {
                            i = j1;
                            j1 = j2;
                            j2 = i;
                        } // j2 > j1
                        break;
                    } // System.Math.Abs(j2 - j1) == 1
                } // i 
            } // ip <= 0
            if (System.Math.Abs(j2 - j1) != 1)
            {
                returnValue = -1; return returnValue;
            } // System.Math.Abs(j2 - j1) != 1
            // Bisection on the bracketing segment: dY is the end whose gap df is kept, dX the
            // other end.
            if (ip > 0)
            {
                dX = x[j1];
                dY = x[j2];
                df = y[j2] - (b0 + b1 * dY + b2 * Math.Pow(dY, 2));
                i = 1;
                do
                {
                    d = (dX + dY) / 2.0;
                    // Linear interpolation between the two bracketing nodes, which also covers the
                    // extension segments 0..1 and n..n+1.
                    h = y[j2] + (y[j1] - y[j2]) * (d - x[j2]) / (x[j1] - x[j2]);
                    h -= b0 + b1 * d + b2 * Math.Pow(d, 2);
                    if (df * h > 0.0)
                    {
                        df = h;
                        dY = d;
                    }
                    else
                    {
                        dX = d;
                    } // df * h <= 0
                    if (System.Math.Abs((dX - dY) / (x[n] - x[1])) < er)
                        break;
                    i += 1;
                }
                while (!(i > 500));
                xi = (dX + dY) / 2.0;
                yi = b0 + b1 * xi + b2 * Math.Pow(xi, 2);
                returnValue = i;
            } // ip > 0
            else
            {
                // Linear interpolation at the given xi between the bracketing nodes.
                yi = y[j2] + (y[j1] - y[j2]) * (xi - x[j2]) / (x[j1] - x[j2]);
                returnValue = 1;
            } // ip <= 0
            return returnValue;
        } // LIntersect
        /// <summary>
        /// Uses flags from GetMergeIx: each unflagged value and the flagged values after it are
        /// replaced by their mean at the unflagged position, and these group heads are then packed
        /// to the front. Returns the number of values removed; n itself is not changed, and slots
        /// past the packed part keep their old contents. For example, x = 0, 0.1, 0.2, 1, 2 with
        /// flags 1, 1, 0, 0 at positions 2 to 5 becomes 0.1, 1, 2 and returns 2.
        /// </summary>
        public static int MergeIx(ref double[] x, int n0, ref int n, ref int[] ix)
        {
            int returnValue = 0;
            int i;
            int c;
            int ic;
            int jt;
            jt = n0 - 1;
            if (n < 2)
            {
                returnValue = -2; return returnValue;
            } // n < 2
            // Here ic is the absolute array index of the current group head, and c counts the
            // group's members.
            ic = jt + 1;
            c = 1;
            for (i = 2; i <= n; i++)
            {
                if (ix[i] == 0)
                {
                    if (c > 1)
                    {
                        x[ic] = x[ic] / c;
                        c = 1;
                    } // c > 1
                    ic = jt + i;
                }
                else
                {
                    x[ic] = x[ic] + x[jt + i];
                    c += 1;
                } // ix[i] != 0
            } // i 
            // Closes the group still open at the end.
            if (c > 1)
                x[ic] = x[ic] / c;
            // ic now counts kept values, and each head moves to slot ic, which is never after its
            // own position.
            ic = 1;
            for (i = 2; i <= n; i++)
            {
                if (ix[i] == 0)
                {
                    ic += 1;
                    x[jt + ic] = x[jt + i];
                }
            } // i
            returnValue = n - ic;
            return returnValue;
        } // MergeIx
        /// <summary>
        /// Least-squares fit of a polynomial of degree ip to n points starting at x[n0] and y[n0].
        /// It builds the normal equations, solves them by Cholesky factorisation, and writes the
        /// coefficients into c[1..ip+1], where c[1] is the constant and c[m] multiplies x^(m-1).
        /// Returns the correlation between y and the fitted values, -3.0 for n &lt; ip + 2, or -4.0
        /// when the matrix is not positive definite.
        /// </summary>
        public static double PolyFit(double[] x, double[] y, int n0, int n, double[] c, int ip)
        {
            int i;
            double[] r;
            int n2;
            double dp;
            int m;
            int j;
            int j0;
            double[] st;
            double returnValue = 0.0;
            n2 = ip + 1;
            double[,] h = new double[n2 + 1, n2 + 1];
            r = new double[n2 + 1];
            double[] sd = new double[n2 + 1];
            if (ip < 1)
            {
                returnValue = -2.0; return returnValue;
            } // ip < 1
            if (n < ip + 2)
            {
                returnValue = -3.0; return returnValue;
            } // n < ip + 2
            // The upper triangle h[m,i], i ≥ m, gets the sums of x^(m+i-2), and r[m] gets the sums
            // of x^(m-1)·y. For a line (ip 1), h holds n, Σx and Σx², and r holds Σy and Σxy.
            for (m = 1; m <= n2; m++)
            {
                for (i = m; i <= n2; i++)
                {
                    for (j = 1; j <= n; j++)
                    {
                        h[m, i] += System.Math.Pow(x[n0 + j - 1], (m + i - 2));
                    } // j
                } // i
                for (j = 1; j <= n; j++)
                {
                    r[m] += System.Math.Pow(x[n0 + j - 1], (m - 1)) * y[n0 + j - 1];
                } // j
            } // m  
            // Cholesky step: dp reduces the original upper-triangle entry h[i,m] by the factor
            // entries found so far. Diagonal square roots go to sd and off-diagonal factor entries
            // to the lower triangle h[m,i], so the upper triangle stays intact for later reads.
            for (i = 1; i <= n2; i++)
            {
                for (m = i; m <= n2; m++)
                {
                    dp = h[i, m];
                    for (j = i - 1; j >= 1; j += -1)
                    {
                        dp -= h[i, j] * h[m, j];
                    } // j
                    if (i == m)
                    {
                        // A non-positive pivot, which arises for example with fewer distinct x
                        // values than ip + 1, means the normal matrix is not positive definite.
                        if (dp <= 0.0)
                        {
                            returnValue = -4.0;
                            return returnValue;
                        } // dp <= 0
                        sd[i] = System.Math.Sqrt(dp);
                    }
                    else
                    {
                        h[m, i] = dp / sd[i];
                    } // i = m
                } // m
            } // i
            // Forward substitution with the lower factor, storing the intermediate solution in c.
            for (i = 1; i <= n2; i++)
            {
                dp = r[i];
                for (j = i - 1; j >= 1; j += -1)
                {
                    dp -= h[i, j] * c[j];
                } // j
                c[i] = dp / sd[i];
            } // i
            // Back substitution with the transposed factor, from the highest coefficient down,
            // overwriting c with the final coefficients.
            for (i = n2; i >= 1; i += -1)
            {
                dp = c[i];
                for (j0 = i + 1; j0 <= n2; j0++)
                {
                    dp -= h[j0, i] * c[j0];
                } // j0
                c[i] = dp / sd[i];
            } // i
            // st[1] and st[2] become the means of y and of the fitted values, st[3] the sum of
            // products of their deviations, and st[4] and st[5] their sums of squares.
            st = new double[(5 + 1)];
            for (j = 1; j <= n; j++)
            {
                st[1] += y[n0 + j - 1];
                dp = c[1];
                for (m = 2; m <= n2; m++)
                {
                    dp += c[m] * System.Math.Pow(x[n0 + j - 1], (m - 1));
                } // m
                st[2] += dp;
            } // j
            i = 1;
            do
            {
                st[i] /= n;
                i += 1;
            }
            while (i <= 2);
            for (j = 1; j <= n; j++)
            {
                dp = c[1];
                for (m = 2; m <= n2; m++)
                {
                    dp += c[m] * System.Math.Pow(x[n0 + j - 1], (m - 1));
                } // m
                st[3] += (y[n0 + j - 1] - st[1]) * (dp - st[2]);
                st[4] += System.Math.Pow((y[n0 + j - 1] - st[1]), 2);
                st[5] += System.Math.Pow((dp - st[2]), 2);
            } // j
            // Pearson correlation of data and fit; if all y values are equal, st[3] and st[4] are
            // zero and the result is 0/0, which is NaN in double arithmetic.
            returnValue = st[3] / System.Math.Sqrt(st[4] * st[5]);
            return returnValue;
        } // PolyFit
        /// <summary>
        /// Finds the largest (ip &gt; 0) or smallest (ip &lt; 0) value of the natural cubic spline
        /// through n points. It checks every node and every point inside a segment where the
        /// spline's slope is zero, and writes the result to xi and yi. Returns 1, or -2, -3 and -4
        /// as in SIntersect. Multiplying both sides of each comparison by ip turns the maximum test
        /// into a minimum test when ip is negative.
        /// </summary>
        public static int SMinMax(ref double[] xin, ref double[] yin, int n0, int n, int ip, ref double xi, ref double yi)
        {
            int returnValue = 0;
            int i;
            double[] x;
            int ix0;
            int ix1;
            double[] ysm;
            double[] y2;
            double[] ass;
            int jt;
            double dX;
            double dY;
            double c;
            double ac;
            double p2;
            double h;
            double bc0;
            double bc1;
            double roots;
            if (n < 2)
            {
                returnValue = -2; return returnValue;
            } // n < 2
            if (ip == 0)
            {
                returnValue = -3; return returnValue;
            } // ip == 0
            jt = n0 - 1;
            for (i = 1; i <= n - 1; i++)
            {
                if (xin[jt + i] >= xin[jt + i + 1])
                {
                    returnValue = -4;
                    return returnValue;
                } // _ >=
            } // i 
            ysm = new double[n + 1];
            y2 = new double[n + 1];
            x = new double[n + 1 + 1];
            ass = new double[n + 1 + 1];
            for (i = 1; i <= n; i++)
            {
                x[i] = xin[jt + i];
                ass[i] = yin[jt + i];
            }
            // Here y2 ends up as the second derivatives and ysm holds the elimination values;
            // zeros at node 1 and c = 0 at node n make both end second derivatives zero.
            y2[1] = 0.0;
            ysm[1] = 0.0;
            for (i = 2; i <= n - 1; i++)
            {
                dX = (x[i] - x[i - 1]) / (x[i + 1] - x[i - 1]);
                dY = dX * y2[i - 1] + 2.0;
                y2[i] = (dX - 1.0) / dY;
                ysm[i] = (ass[i + 1] - ass[i]) / (x[i + 1] - x[i]) - (ass[i] - ass[i - 1]) / (x[i] - x[i - 1]);
                ysm[i] = (6.0 * ysm[i] / (x[i + 1] - x[i - 1]) - dX * ysm[i - 1]) / dY;
            } // i 
            c = 0.0;
            y2[n] = (0.0 - c * ysm[n - 1]) / (c * y2[n - 1] + 1.0);
            for (i = n - 1; i >= 1; i += -1)
            {
                y2[i] = y2[i] * y2[i + 1] + ysm[i];
            } // i 
            // Starts from the first node; later nodes replace it only when strictly better, while
            // interior candidates replace it when better or equal.
            xi = x[1];
            yi = ass[1];
            for (i = 2; i <= n; i++)
            {
                ix1 = i;
                ix0 = i - 1;
                if (ip * ass[i] > ip * yi)
                {
                    yi = ass[i];
                    xi = x[i];
                } // ip * ass
                // On a segment of width dX, the spline's slope at position h times 2·dX equals
                // -(bc1·h² + bc0·h + roots), so the stationary points are the roots of that
                // quadratic.
                dX = x[ix1] - x[ix0];
                bc1 = y2[ix0] - y2[ix1];
                bc0 = 2.0 * (y2[ix1] * x[ix0] - y2[ix0] * x[ix1]);
                roots = 2.0 * (ass[ix0] - ass[ix1]) + (y2[ix0] * Math.Pow(x[ix1], 2) - y2[ix1] * Math.Pow(x[ix0], 2)) - dX * dX * bc1 / 3.0;
                // A tiny bc1 leaves a linear equation. If bc0 is also tiny, the mean of the two
                // node values at the segment midpoint is tried instead.
                if (System.Math.Abs(bc1) < 1.0e-30)
                {
                    if (System.Math.Abs(bc0) < 1.0e-30)
                    {
                        ac = (ass[ix0] + ass[ix1]) * 0.5;
                        if (ip * ac >= ip * yi)
                        {
                            xi = (x[ix0] + x[ix1]) * 0.5;
                            yi = ac;
                        } // ip * ac
                    }
                    else
                    {
                        h = 0 - roots / bc0;
                        if (h >= x[ix0] & h <= x[ix1])
                        {
                            // Candidate value from the spline formula, with c and ac as the left
                            // and right weights.
                            c = (x[ix1] - h) / dX;
                            ac = (h - x[ix0]) / dX;
                            p2 = ass[ix0] * c + ass[ix1] * ac + ((Math.Pow(c, 3) - c) * y2[ix0] + (Math.Pow(ac, 3) - ac) * y2[ix1]) * Math.Pow(dX, 2) / 6.0;
                            if (ip * p2 >= ip * yi)
                            {
                                xi = h;
                                yi = p2;
                            } // ip * p2
                        } // h >= x[ix0]
                    } // _ < 1.0e-30
                }
                else
                {
                    // roots becomes the discriminant in the form (bc0/2bc1)² - constant/bc1. Each
                    // of the two solutions counts only if it lies inside the segment, and a zero
                    // or negative discriminant adds no candidate.
                    roots = Math.Pow(bc0 / (2.0 * bc1), 2) - roots / bc1;
                    if (roots > 0.0)
                    {
                        h = 0 - bc0 / (2.0 * bc1) + System.Math.Sqrt(roots);
                        if (h >= x[ix0] & h <= x[ix1])
                        {
                            c = (x[ix1] - h) / dX;
                            ac = (h - x[ix0]) / dX;
                            p2 = ass[ix0] * c + ass[ix1] * ac + ((Math.Pow(c, 3) - c) * y2[ix0] + (Math.Pow(ac, 3) - ac) * y2[ix1]) * Math.Pow(dX, 2) / 6.0;
                            if (ip * p2 >= ip * yi)
                            {
                                xi = h;
                                yi = p2;
                            } // ip * p2
                        } // h >= x[ix0]
                        h = 0 - bc0 / (2.0 * bc1) - System.Math.Sqrt(roots);
                        if (h >= x[ix0] & h <= x[ix1])
                        {
                            c = (x[ix1] - h) / dX;
                            ac = (h - x[ix0]) / dX;
                            p2 = ass[ix0] * c + ass[ix1] * ac + ((Math.Pow(c, 3) - c) * y2[ix0] + (Math.Pow(ac, 3) - ac) * y2[ix1]) * Math.Pow(dX, 2) / 6.0;
                            if (ip * p2 >= ip * yi)
                            {
                                xi = h;
                                yi = p2;
                            } // ip* p2
                        } // h >= x[ix0]
                    } // roots > 0
                } // bc1 >= 1.0e-30
            } // i 
            returnValue = 1;
            return returnValue;
        } // SMinMax
        /// <summary>
        /// Reorders the slice in place so that position i receives the old value at 1-based
        /// position ix[i]; with the index list from GetSortix this sorts x ascending. It reads from
        /// the copy nix, so ix entries are taken as positions 1..n of that copy. Returns n, or -2
        /// for n &lt; 2.
        /// </summary>
        public static int Sortix(ref double[] x, int n0, int n, ref int[] ix)
        {
            int returnValue = 0;
            int i;
            double[] nix;
            int j0 = n0 - 1;
            if (n < 2)
            {
                returnValue = -2; return returnValue;
            } // n < 2
            nix = new double[n + 1];
            for (i = 1; i <= n; i++)
            {
                nix[i] = x[j0 + i];
            } // i 
            for (i = 1; i <= n; i++)
            {
                x[j0 + i] = nix[ix[i]];
            } // i 
            returnValue = n;
            return returnValue;
        } // Sortix
        /// <summary>
        /// Resamples a 2-D polyline of n points into nmax points spaced evenly by cumulative chord
        /// length, writing them over x and y from n0, so both arrays need at least n0 + nmax
        /// entries. Coordinates are scaled to 0..1, optionally smoothed and thinned, interpolated
        /// as splines of distance with SIntersect, then scaled back. Returns nmax, or -2 for n &lt;
        /// 3, -3 if smoothing fails, -4 if flagging fails, -5 if any interpolation fails.
        /// </summary>
        public static int ParSplineDist(double[] x, double[] y, int n0, int n, double mergelim, int smooth, int nmax)
        {
            int returnValue = 0;
            int i;
            int j0;
            double[] sDist;
            double x0;
            double x1;
            double y0;
            double y1;
            int n1;
            int k;
            bool bClosed;
            double fi;
            if (n < 3)
            {
                returnValue = -2; return returnValue;
            } // n < 3
            n1 = n;
            x0 = x[n0];
            x1 = x0;
            y0 = y[n0];
            y1 = y0;
            // x0 and y0 collect each coordinate's maximum, x1 and y1 its minimum.
            for (i = n0 + 1; i <= n0 + n1 - 1; i++)
            {
                if (x[i] > x0)
                    x0 = x[i];
                if (y[i] > y0)
                    y0 = y[i];
                if (x[i] < x1)
                    x1 = x[i];
                if (y[i] < y1)
                    y1 = y[i];
            } // i 
            // Scales each coordinate to 0..1 so both weigh equally in the chord lengths. A
            // coordinate with zero range is left as is, and scaling back later restores its
            // constant value.
            for (i = n0; i <= n0 + n1 - 1; i++)
            {
                if (x0 - x1 > 0.0)
                    x[i] = (x[i] - x1) / (x0 - x1);
                if (y0 - y1 > 0.0)
                    y[i] = (y[i] - y1) / (y0 - y1);
            } // i 
            // A curve whose last point repeats the first counts as closed: it later gets the
            // matching-slope end condition, and its last point is kept out of merging.
            if (System.Math.Abs(x[n0] - x[n0 + n - 1]) + System.Math.Abs(y[n0] - y[n0 + n - 1]) <= 1.0e-25)
                bClosed = true;
            else
                bClosed = false;
            // A |smooth| of 3 or more smooths both coordinates, with its sign choosing BSmooth's
            // mode. BSmooth keeps the end points, so closure survives. The y pass runs only if the
            // x pass succeeded.
            if (System.Math.Abs(smooth) > 2)
            {
                j0 = BSmooth(ref x, n0, n1, smooth);
                if (j0 > 0)
                    j0 = BSmooth(ref y, n0, n1, smooth);
                if (j0 < 0)
                {
                    returnValue = -3; return returnValue;
                } // Jot < 0
            } // smooth > 2
            // sDist[i] is the cumulative chord length from the first point. Equal consecutive
            // points give equal entries, which SIntersect rejects with -4 (reported here as -5)
            // unless merging removes them.
            sDist = new double[n0 + n1 + 1];
            sDist[n0] = 0.0;
            for (i = n0 + 1; i <= n0 + n1 - 1; i++)
            {
                sDist[i] = sDist[i - 1] + System.Math.Sqrt(System.Math.Pow(x[i] - x[i - 1], 2) + System.Math.Pow(y[i] - y[i - 1], 2));
            } // i
            // Merging flags points closer than mergelim times the average spacing along sDist,
            // then averages sDist, x and y with the same flags so the three stay aligned.
            if (mergelim > 0.0)
            {
                int[] ix = new int[n1 + 1];
                if (bClosed)
                    k = n1 - 1;
                else
                    k = n1;
                j0 = GetMergeIx(ref sDist, n0, k, ref ix, mergelim);
                if (j0 < 0)
                {
                    returnValue = -4; return returnValue;
                } // j0 < 0
                if (j0 > 0)
                {
                    j0 = MergeIx(ref sDist, n0, ref k, ref ix);
                    j0 = MergeIx(ref x, n0, ref k, ref ix);
                    j0 = MergeIx(ref y, n0, ref k, ref ix);
                    // For a closed curve, the excluded last point is copied to the slot just after
                    // the packed points so the first and last points still coincide. For example,
                    // n1 10 with 2 points removed puts it at offset 7 and leaves n1 at 8.
                    if (bClosed)
                    {
                        x[n0 + n1 - 1 - j0] = x[n0 + n1 - 1];
                        y[n0 + n1 - 1 - j0] = y[n0 + n1 - 1];
                        sDist[n0 + n1 - 1 - j0] = sDist[n0 + n1 - 1];
                    } // bClosed
                    n1 = n1 - j0;
                } // j0 > 0
            } // mergelim > 0
            // A negative count tells SIntersect to use the closed-curve end condition.
            if (bClosed)
                k = 0 - n1;
            else
                k = n1;
            // sd holds the resampled values at positions 1..nmax; the end values are copied
            // directly and the rest are interpolated.
            double[] sd = new double[nmax + 1];
            sd[1] = x[n0];
            for (i = 2; i <= nmax - 1; i++)
            {
                // Target arc lengths are evenly spaced from 0 to the total; for nmax 5 and a total
                // of 2, i = 2..4 gives 0.5, 1.0 and 1.5. ip = -10 puts SIntersect in evaluation
                // mode with a 10 percent extension, so fi is only read.
                fi = (i - 1.0) / (nmax - 1.0) * sDist[n0 + n1 - 1];
                j0 = SIntersect(ref sDist, ref x, n0, k, 0.0, 0.0, 0.0, -10, ref fi, ref sd[i]);
                if (j0 < 0)
                {
                    returnValue = -5; return returnValue;
                } // j0 < 0
            } // i 
            sd[nmax] = x[n0 + n1 - 1];
            for (i = 1; i <= nmax; i++)
            {
                // Scales back and overwrites the caller's x from n0 onward; x is no longer read
                // after this, since the y pass uses only sDist and y.
                x[n0 - 1 + i] = x1 + sd[i] * (x0 - x1);
            } // i 
            sd[1] = y[n0];
            for (i = 2; i <= nmax - 1; i++)
            {
                fi = (i - 1.0) / (nmax - 1.0) * sDist[n0 + n1 - 1];
                j0 = SIntersect(ref sDist, ref y, n0, k, 0.0, 0.0, 0.0, -10, ref fi, ref sd[i]);
                if (j0 < 0)
                {
                    returnValue = -5; return returnValue;
                } // j0 < 0
            } // i 
            sd[nmax] = y[n0 + n1 - 1];
            for (i = 1; i <= nmax; i++)
            {
                y[n0 - 1 + i] = y1 + sd[i] * (y0 - y1);
            } // i 
            returnValue = nmax;
            return returnValue;
        } // ParSplineDist
    } // SmoInt
} // Jaltelio.Performance.Mathematics.SmoInt namespace
