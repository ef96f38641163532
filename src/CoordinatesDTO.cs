/*
 * Holds integer readings for one record as X/Y pairs (coordinates, OS, SF and scaling) plus single
 * values (tilt, status, distance, brightness and three unknown slots). Each pair is written
 * together through one setter and read back one axis at a time through its own getter. The class
 * does no checking or conversion: whatever int goes in comes out unchanged, and a field never set
 * reads as 0. Because it is partial, every instance carries all of these fields whether or not a
 * caller fills them.
 */
namespace BranoLix_v2_Pro_Utility
{
    public partial class CoordinatesDTO
    {
        /// <summary>
        /// Every field here starts at 0 and keeps it until its setter runs, so a getter cannot tell
        /// "set to zero" from "never set".
        /// </summary>
        private int xCoordinate;
        private int yCoordinate;
        private int xOS;
        private int yOS;
        private int xSF;
        private int ySF;
        private int xScaling;
        private int yScaling;
        private int tilt;
        private int status;
        private int distance;
        /// <summary>
        /// The numbered unknown fields are plain storage like the rest; nothing in this class reads
        /// or derives them.
        /// </summary>
        private int unknown3;
        private int unknown4;
        private int unknown5;
        private int brightness;

        /// <summary>
        /// Status and the other single-value setters accept any int, including negatives, with no
        /// range check.
        /// </summary>
        public void setStatus(int status)
        {
            this.status = status;
        }
        public int getStatus()
        {
            return status;
        }
        public void setDistance(int distance)
        {
            this.distance = distance;
        }
        public int getDistance()
        {
            return distance;
        }
        public void setUnknown3(int unknown3)
        {
            this.unknown3 = unknown3;
        }
        public int getUnknown3()
        {
            return unknown3;
        }
        public void setUnknown4(int unknown4)
        {
            this.unknown4 = unknown4;
        }
        public int getUnknown4()
        {
            return unknown4;
        }
        public void setUnknown5(int unknown5)
        {
            this.unknown5 = unknown5;
        }
        public int getUnknown5()
        {
            return unknown5;
        }
        public void setBrightness(int brightness)
        {
            this.brightness = brightness;
        }
        public int getBrightness()
        {
            return brightness;
        }

        /// <summary>
        /// X and Y are always written as a pair, and no setter takes one axis alone. To change only
        /// X, pass the current getYCoordinate() back as the second argument. The same rule holds
        /// for setOS, setSF and setScaling.
        /// </summary>
        public void setCoordinates(int xCoordinate, int yCoordinate)
        {
            this.xCoordinate = xCoordinate;
            this.yCoordinate = yCoordinate;
        }

        public void setOS(int xOS, int yOS)
        {
            this.xOS = xOS;
            this.yOS = yOS;
        }

        public void setSF(int xSF, int ySF)
        {
            this.xSF = xSF;
            this.ySF = ySF;
        }

        public void setScaling(int xScaling, int yScaling)
        {
            this.xScaling = xScaling;
            this.yScaling = yScaling;
        }

        public void setTilt(int tilt)
        {
            this.tilt = tilt;
        }

        /// <summary>
        /// Getters return the stored value directly, and no getter computes or combines fields.
        /// </summary>
        public int getXCoordinate()
        {
            return xCoordinate;
        }
        public int getYCoordinate()
        {
            return yCoordinate;
        }
        public int getXOS()
        {
            return xOS;
        }
        public int getYOS()
        {
            return yOS;
        }
        public int getXSF()
        {
            return xSF;
        }
        public int getYSF()
        {
            return ySF;
        }
        public int getXScaling()
        {
            return xScaling;
        }
        public int getYScaling()
        {
            return yScaling;
        }
        public int getTilt()
        {
            return tilt;
        }
    }
}
