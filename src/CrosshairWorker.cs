/*
 * Moves a calibration crosshair picture box on the calibration form through its
 * setCrosshairLocation. When a device manager is given, it waits for a configured aimtrak device
 * for the player and then reports completion. Otherwise it slides the crosshair in fixed steps
 * toward one of three screen anchors. Every wait is a Thread.Sleep that blocks the calling thread.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

namespace BranoLix_v2_Pro_Utility
{
    public class CrosshairWorker
    {
        public void DoWork (int position, Size clientSize, PictureBox pictureBox, FullScreenCalibrationForm fullScreenCalibration, HidDeviceManager hidDeviceManager, Players playerEnum, Label label)
        {
            Point nextPoint = new Point (0, 0);
            int factor = 10; // higher number = faster movement
            // A non-null device manager selects the completion path, and position is then ignored.
            if (hidDeviceManager != null) {
                Thread.Sleep(3000);

                int count = 0;

                // Polls every 500 ms. After 21 empty polls (about 10.5 s) the loop gives up, and
                // completion is reported either way.
                while (hidDeviceManager.getHidDevices(playerEnum, DeviceTypes.aimtrak, DeviceTypes.configuration).Count == 0)
                {
                    Thread.Sleep(500);
                    count++;
                    if (count > 20)
                    {
                        break;
                    }
                }
                Thread.Sleep(1000);
                fullScreenCalibration.setCrosshairLocation (pictureBox, nextPoint, label, "Calibration Complete");
                fullScreenCalibration.enableExitAndRetryButtons ();
            }
            else {
            // A position that matches none of the three branches leaves the crosshair untouched.
            if (position == (int)CrosshairPositions.BOTTOM)
            {
                // Example: a 30 px tall box gives level 10, so the crosshair starts 100 px above
                // its end point and makes 10 steps of 10 px, 10 ms apart. It ends with its centre
                // 60 px above the bottom edge.
                int level = pictureBox.Height/3;
                nextPoint = new Point ((int)(clientSize.Width / 2.2857) - pictureBox.Width/2, clientSize.Height - 60 - level*factor - pictureBox.Height/2);
                while (level > 0)
                {
                    level--;
                    Thread.Sleep (10);
                    nextPoint.Y = nextPoint.Y + factor;
                    fullScreenCalibration.setCrosshairLocation (pictureBox, nextPoint, null, null);
                }
                fullScreenCalibration.setCrosshairLocation (pictureBox, new Point (-1, -1), null, "Finished");

            }
            else if (position == (int)CrosshairPositions.UPPER_LEFT)
            {
                int level = pictureBox.Width/3;
                // Starts level*factor right of and below the end point, then walks diagonally
                // up-left until the box is centred on (112, 63).
                nextPoint = new Point (112 + level*factor - pictureBox.Width/2, 63 + level*factor - pictureBox.Height/2); 
                while (level > 0)
                {
                    level--;
                    Thread.Sleep (10);
                    nextPoint.Y = nextPoint.Y - factor;
                    nextPoint.X = nextPoint.X - factor;
                    fullScreenCalibration.setCrosshairLocation (pictureBox, nextPoint, null, null);
                }
                fullScreenCalibration.setCrosshairLocation (pictureBox, new Point (-1, -1), null, "Finished");

            }
            else if (position == (int)CrosshairPositions.UPPER_RIGHT)
            {
                int level = pictureBox.Width/3;
                // Mirrors the upper-left case, walking up-right until the box is centred 107 px
                // from the right edge and 59 px from the top.
                nextPoint = new Point (clientSize.Width - 107 - level*factor - pictureBox.Width/2, 59 + level*factor - pictureBox.Height/2);
                while (level > 0)
                {
                    level--;
                    Thread.Sleep (10);
                    nextPoint.Y = nextPoint.Y - factor;
                    nextPoint.X = nextPoint.X + factor;
                    fullScreenCalibration.setCrosshairLocation (pictureBox, nextPoint, null, null);
                }
                fullScreenCalibration.setCrosshairLocation (pictureBox, new Point (-1, -1), null, "Finished");

            }
            }
        }
    }
}
