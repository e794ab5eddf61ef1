using System;
using System.Collections;
using System.Windows.Forms;
using System.Resources;

using Vendor.DriveServiceTool.MathScopeInterface;

namespace Vendor.DriveServiceTool.Sub_Signals
{
    public class SubSignals
    {
        private ArrayList arylist_input_goblet;
        private ArrayList arylist_counter_goblet;
        private ArrayList arylist_t_ges;

        PointDouble[] pointf;
        double[] t_ges;
        double[] tmp_t_ges;
        double[] val_ges;
        double[] t_A;
        double[] val_A;
        double[] t_B;
        double[] val_B;
        double[] val_from;

        public SubSignals()
        {
            this.arylist_input_goblet = new ArrayList();
            this.arylist_counter_goblet = new ArrayList();
            this.arylist_t_ges = new ArrayList();
        }
        /// <summary>
        /// Returns false without touching output if there are fewer than two goblets or the sample
        /// times differ. On success it appends exactly one goblet and does not clear what output
        /// already holds.
        /// </summary>
        public bool sub_signals_in_time_range(InputGoblet input, ref OutputGoblet output)
        {
            if (input.Goblet.Count < 2)
            {
                return false;
            }
            
            int number_gobblet = input.Goblet.Count;
            this.arylist_input_goblet.Clear();
            this.arylist_counter_goblet.Clear();
            this.arylist_t_ges.Clear();

            int number_element = 0;
            double delta_t_A;
            double delta_t_B;
            int i;
            PointDouble[] points;
            // The first pass only counts the points of all goblets, so the merged time buffer and
            // val_from are sized before any copying.
            for (i = 0; i < number_gobblet; i++)
            {
                points = (input.Goblet[i] as Goblet).DataPoints;
                arylist_input_goblet.Add(points);
                number_element = number_element + ((PointDouble[])(arylist_input_goblet[i])).Length;
            }
            tmp_t_ges = new double[number_element];
            val_from = new double[number_element];

            // Only goblets 0 and 1 supply values, as A and B. The time loop below still adds the
            // times of every goblet.
            t_A = new double[((PointDouble[])(arylist_input_goblet[0])).Length];
            val_A = new double[((PointDouble[])(arylist_input_goblet[0])).Length];

            t_B = new double[((PointDouble[])(arylist_input_goblet[1])).Length];
            val_B = new double[((PointDouble[])(arylist_input_goblet[1])).Length];

            this.arylist_input_goblet.Clear();
            int k = 0; //iterator for "tmp_t_ges"
            int j;
            for (i = 0; i < number_gobblet; i++ )
            {
                pointf = (input.Goblet[i] as Goblet).DataPoints;
                arylist_counter_goblet.Add(pointf);

                if (i == 0)
                {
                    for (j = 0; j < pointf.Length; j++)
                    {
                        t_A[j] = pointf[j].X;
                        val_A[j] = pointf[j].Y;
                    }
                }

                if (i == 1)
                {
                    for (j = 0; j < pointf.Length; j++)
                    {
                        t_B[j] = pointf[j].X;
                        val_B[j] = pointf[j].Y;
                    }
                }

                // k is the write offset: each goblet's times follow those of the goblets before it
                // in tmp_t_ges.
                for (j = 0; j < pointf.Length; j++)
                {
                    tmp_t_ges[j+k] = pointf[j].X;                    
                }
                k = k + ((PointDouble[])(arylist_counter_goblet[i])).Length;
            }
            arylist_counter_goblet.Clear();

            // Needs at least three samples in each signal, because indices 1 and 2 are read. The
            // sample time is taken from the second interval only.
            if (t_A.Length < 3 || t_B.Length < 3)
            {
                return false;
            }
            delta_t_A = t_A[2] - t_A[1]; //sample time channel A, signal A
            delta_t_B = t_B[2] - t_B[1]; //sample time channel B, signal B

            // The sample times are compared for exact floating-point equality, so rates that
            // differ only by rounding still stop the calculation here.
            if (delta_t_A != delta_t_B)
            {
                MessageBox.Show(Resource1.NotPossible);
                return false;
            }
            
            // Sorting puts equal times next to each other, so the loop below can drop duplicates
            // by comparing neighbours. This needs at least one point overall.
            Array.Sort(tmp_t_ges);
            //Sort gives values in ascending order; but may contain values twice
            arylist_t_ges.Add(tmp_t_ges[0]);
            int p;
            for (p = 1; p < tmp_t_ges.Length; p++)
            {               
                if (tmp_t_ges[p] != tmp_t_ges[p - 1])
                {
                    arylist_t_ges.Add(tmp_t_ges[p]);
                }
            }
            t_ges = (double[])arylist_t_ges.ToArray(typeof(double));
            arylist_t_ges.Clear();

            bool signalA_exists = false;
            bool signalB_exists = false;
            //Identify if the point of time exists in channelA, ChannelB or in both
            int l;
            // val_from codes are 0 for A only, 1 for B only, and 2 for both. A time found in
            // neither A nor B gets 3.
            for (l = 0; l < t_ges.Length; l++)
            {
                signalA_exists = false;
                signalB_exists = false;
                int q;
                for (q = 0; q < val_A.Length; q++)
                {
                    if (t_ges[l] == t_A[q])
                        signalA_exists = true;
                }
                for (q = 0; q < val_B.Length; q++)
                {
                    if (t_ges[l] == t_B[q])
                        signalB_exists = true;
                }
                if (signalA_exists && !signalB_exists)
                {
                    val_from[l] = 0;
                }
                else if (!signalA_exists & signalB_exists)
                {
                    val_from[l] = 1;
                }
                else if (signalA_exists)
                {
                    val_from[l] = 2;
                }
                else
                {
                    val_from[l] = 3;
                }
            }

            // val_from is at least as long as t_ges because duplicates were removed, so indexing
            // it by o stays in range.
            val_ges = new double[t_ges.Length];

            //Calculate the subsignal
            //In case of a start or the end of the signel it's allways assumend that the missing 
            //time range is equal with a signal what has the value 0; 
            int o;
            // Example with equal steps of 1: A at times 0,1,2,3 and B at times 2,3,4,5 give an
            // axis of 0..5. Times 0 and 1 give A, times 2 and 3 give A-B, and times 4 and 5 give
            // 0-B.
            for (o = 0; o < t_ges.Length; o++)
            {
                if (val_from[o] == 0)
                {
                    // The index stays 0 if nothing matches. If the same time appears more than
                    // once, the last match wins.
                    int num_A = 0; //contains the position of the assosiated sample time from channelA
                    int iter;
                    for (iter = 0; iter < t_A.Length; iter++)
                    {
                        if (t_ges[o] == t_A[iter])
                        {
                            num_A = iter;
                        }
                    }
                    val_ges[o] = val_A[num_A] - 0;
                }
                else if (val_from[o] == 1)
                {
                    int num_B = 0; //contains the position of the assosiated sample time from channelB
                    int iter;
                    for (iter = 0; iter < t_B.Length; iter++)
                    {
                        if (t_ges[o] == t_B[iter])
                        {
                            num_B = iter;
                        }
                    }
                    val_ges[o] = 0 - val_B[num_B];
                }
                else if (val_from[o] == 3)
                {
                    val_ges[o] = 0;
                }
                else
                {
                    int num_A = 0; //contains the position of the assosiated sample time from channelA
                    int num_B = 0; //contains the position of the assosiated sample time from channelB
                    int iter;
                    for (iter = 0; iter < t_A.Length; iter++)
                    {
                        if (t_ges[o] == t_A[iter])
                        {
                            num_A = iter;
                        }
                    }
                    for (iter = 0; iter < t_B.Length; iter++)
                    {
                        if (t_ges[o] == t_B[iter])
                        {
                            num_B = iter;
                        }
                    }
                    val_ges[o] = val_A[num_A] - val_B[num_B];
                }
            }


            //Create output goblet
            PointDouble[] sub_points;
            // The output keeps the merged, ascending and duplicate-free time axis.
            sub_points = new PointDouble[t_ges.Length];
            int m;
            for (m = 0; m < sub_points.Length; m++)
            {
                sub_points[m] = new PointDouble();
                sub_points[m].X = t_ges[m];
                sub_points[m].Y = val_ges[m];
            }

            Goblet outputGoblet;
            outputGoblet = new Goblet();
            outputGoblet.DataPoints = sub_points;
            output.Goblet.Add(outputGoblet);

            return true;
        }
    }
}
