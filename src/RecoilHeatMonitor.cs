/*
 * Keeps a rolling 20-minute history of recoil counts, each with a weight fixed when it is stored.
 * Callers set the recoil strength, call addRecoilsForOneMinute to fill the current slot and
 * nextMinute to move on, wrapping from slot 19 to 0. The average reads all slots backward from the
 * current one, multiplies each count by its weight plus one, divides the total by 20 and then by
 * 1.5.
 */
namespace BranoLix_v2_Pro_Utility
{
    class RecoilHeatMonitor
    {
        /// <summary>
        /// Number of slots in both arrays and the divisor for the average, shared by every
        /// instance.
        /// </summary>
        private static int maxMinutes = 20;

        private int[] recoilsPerMinuteCounter;
        /// <summary>
        /// Weight stored beside each count in the same slot, so a later strength change does not
        /// alter minutes already recorded.
        /// </summary>
        private int[] recoilsPerMinuteWeight;
        private int currentMinuteIndex;

        private int recoilStrengthInCalculation;

        /// <summary>
        /// Only stored and returned here; none of the calculations below read it.
        /// </summary>
        private int recoilHeatSetting;
        private float slowDownRecoilDivider = 1.5f;

        public RecoilHeatMonitor()
        {
            this.recoilsPerMinuteCounter = new int[RecoilHeatMonitor.maxMinutes];
            this.recoilsPerMinuteWeight = new int[RecoilHeatMonitor.maxMinutes];

            // initialize both arrays
            for (int i = 0; i < RecoilHeatMonitor.maxMinutes; i++)
            {
                this.recoilsPerMinuteCounter[i] = 0;
                this.recoilsPerMinuteWeight[i] = 0;
            }

            this.currentMinuteIndex = 0;
        }

        public void setRecoilHeatSetting(int recoilHeatSetting)
        {
            this.recoilHeatSetting = recoilHeatSetting;
        }

        public void setRecoilStrength(int recoilStrength)
        {
            // Stored one higher than given, e.g. strength 5 is kept as 6, and that is what
            // getRecoilPeriodInCalculation returns.
            this.recoilStrengthInCalculation = recoilStrength + 1;
        }

        /// <summary>
        /// Moves to the next slot without clearing it, so it keeps the count from 20 minutes
        /// earlier until addRecoilsForOneMinute overwrites it.
        /// </summary>
        public void nextMinute()
        {
            this.currentMinuteIndex++;
            if (this.currentMinuteIndex >= RecoilHeatMonitor.maxMinutes)
            {
                this.currentMinuteIndex = 0;
            }
        }

        public int getRecoilHeatSetting()
        {
            return this.recoilHeatSetting;
        }

        /// <summary>
        /// Overwrites rather than adds to the current slot. Example: strength 5 is kept as 6,
        /// giving weight 6 + 40 = 46; the weight only drops to the 0 clamp when the given strength
        /// is below -41.
        /// </summary>
        public void addRecoilsForOneMinute(int recoilCount)
        {
            this.recoilsPerMinuteCounter[this.currentMinuteIndex] = recoilCount;
            int weight = this.recoilStrengthInCalculation + 20 + 20;
            if (weight < 0)
            {
                weight = 0;
            }

            this.recoilsPerMinuteWeight[this.currentMinuteIndex] = weight;
        }

        /// <summary>
        /// Integer steps: with one slot holding count 10 and weight 46 and the rest zero, the total
        /// is 10 * 47 = 470, 470 / 20 = 23, and 23 / 1.5 = 15.33 truncates to 15.
        /// </summary>
        public int getAverageRecoilCountPerMinuteWithWeight()
        {
            int average = 0;
            int total = 0;

            int[] meep = this.getRecoilsPerCalulatedMinuteWithWeight(RecoilHeatMonitor.maxMinutes);
            foreach (int cur in meep)
            {
                total += cur;
            }

            average = total / RecoilHeatMonitor.maxMinutes;

            return (int)(average / this.slowDownRecoilDivider);
        }

        public int getRecoilPeriodInCalculation()
        {
            return this.recoilStrengthInCalculation;
        }

        /// <summary>
        /// Index 0 is the current minute and index i is i minutes earlier, wrapping past slot 0 to
        /// the end of the buffer. numberOfMinutes must be at most 20, or the wrapped index turns
        /// negative and the array access throws.
        /// </summary>
        public int[] getRecoilsPerCalulatedMinuteWithWeight(int numberOfMinutes)
        {
            int[] test = new int[numberOfMinutes];

            if (this.currentMinuteIndex < 0)
            {
                this.currentMinuteIndex = RecoilHeatMonitor.maxMinutes - 1;
            }

            for (int i = 0; i < numberOfMinutes; i++)
            {
                int actualMinute = this.currentMinuteIndex - i;
                if (actualMinute < 0)
                {
                    int weight = this.recoilsPerMinuteWeight[(RecoilHeatMonitor.maxMinutes + actualMinute)];
                    // The stored weight is raised by one before multiplying, so a slot with weight
                    // 0 still counts its recoils once.
                    weight = weight + 1;

                    test[i] = this.recoilsPerMinuteCounter[(RecoilHeatMonitor.maxMinutes + actualMinute)] * weight;
                }
                else
                {

                    int weight = this.recoilsPerMinuteWeight[actualMinute];
                    weight = weight + 1;

                    test[i] = this.recoilsPerMinuteCounter[actualMinute] * weight;
                }
            }

            return test;
        }
    }
}
