/*
 * Polls a light-gun device for its pointer coordinates, draws a marker for each reading onto a
 * fresh 280x167 bitmap, swaps that bitmap into a PictureBox on the UI thread and writes the
 * readings into a fixed array of text boxes. Control is shared through static volatile flags, so
 * every instance steers the same loop: DoWork runs the loop and is meant for its own thread, while
 * RequestStop, PauseCoordinatesThread and ResumeCoordinatesThread are called from elsewhere to end
 * it, idle it or wake it. DoWork clears all three flags on entry, so a stop or pause requested
 * before it starts is lost. The static outOfBounds value is captured from the first reading and
 * then compared against later X values to flag off-screen pointing.
 */
using System.Windows.Forms;
using System.Drawing;
using System;
using System.Threading;

namespace BranoLix_v2_Pro_Utility {
    public class CoordinatesWorker {
        public static volatile bool _shouldStop = false;
        public static volatile bool _running = false;
        public static volatile bool _shouldPause = false;

        /// <summary>
        /// Holds the X coordinate of the first reading taken while it is -1; nothing here sets it
        /// back to -1, so the value carries over into later DoWork runs.
        /// </summary>
        public static int outOfBounds = -1;

        public void DoWork(PictureBox pictureBox, TextBox[] textBoxes, HidDeviceAimtrak iHidDevice) {
            _running = true;
            _shouldStop = false;
            _shouldPause = false;
            // Starts false, so the first frame always draws the red cross whatever the status and
            // brightness.
            bool outOfBoundsInto = false;
            Pen pen;
            CoordinatesDTO coordinatesDTO = new CoordinatesDTO();
            int xOrigin;
            int yOrigin;
            Bitmap bitMap;
            Graphics graphicsImage;
            while (!_shouldStop) {
                if (_shouldPause == false) {
                    _running = true;
                    coordinatesDTO = iHidDevice.getCoordinates();
                    if (outOfBounds == -1) {
                        outOfBounds = coordinatesDTO.getXCoordinate();
                    }

                    // X is divided by 3.6 and rounded up, then mirrored about the 140/141 centre:
                    // X=360 gives 100, then 140+40=180; X=1023 gives 285, then 141-144=-3, which
                    // is off the left edge.
                    xOrigin = (int)Math.Ceiling((double)coordinatesDTO.getXCoordinate() / 3.6);
                    if (xOrigin >= 141) {
                        xOrigin = 141 - (xOrigin - 141);
                    }
                    else if (xOrigin <= 140) {
                        xOrigin = 140 + (140 - xOrigin);
                    }
                    // Y is only scaled, not mirrored: Y=470 gives 100, while Y=1023 gives 218,
                    // below the 167-pixel bitmap.
                    yOrigin = (int)Math.Ceiling((double)coordinatesDTO.getYCoordinate() / 4.7);

                    // A new bitmap is built on each pass; the PictureBox takes ownership of it,
                    // and the delegate below disposes the one it replaces.
                    bitMap = new Bitmap(280, 167);
                    graphicsImage = Graphics.FromImage(bitMap);
                    graphicsImage.FillRectangle(Brushes.Black, 0, 0, 280, 167);

                    // The red cross is drawn when the status is 3 with brightness under 130, or
                    // when the previous frame left outOfBoundsInto false; otherwise a yellow dot
                    // is drawn for distance 255 and a green dot for any other distance.
                    if ((coordinatesDTO.getStatus() == 3 && coordinatesDTO.getBrightness() < 130) || outOfBoundsInto == false) {
                        pen = new Pen(Color.Red, 2);
                        graphicsImage.DrawLine(pen, xOrigin, yOrigin, xOrigin + 10, yOrigin + 10);
                        graphicsImage.DrawLine(pen, xOrigin + 10, yOrigin, xOrigin, yOrigin + 10);
                        pen.Dispose();
                        outOfBoundsInto = false;
                    }
                    else if (coordinatesDTO.getDistance() == 255) {
                        graphicsImage.FillPie(Brushes.Yellow, xOrigin, yOrigin, 10, 10, 0, 360);
                    }
                    else {
                        graphicsImage.FillPie(Brushes.Green, xOrigin, yOrigin, 10, 10, 0, 360);
                    }

                    // Sets the flag for the next frame: a negative xOrigin (X=1023 gives -3)
                    // clears it, any status other than 1 sets it, and status 1 with a non-negative
                    // xOrigin leaves it as the branch above set it.
                    if (xOrigin < 0) {
                        outOfBoundsInto = false;
                    }
                    else if (coordinatesDTO.getStatus() != 1) {
                        outOfBoundsInto = true;
                    }

                    // The Graphics is released before the bitmap is passed to the UI thread, so
                    // only the PictureBox touches the bitmap from then on.
                    graphicsImage.Dispose();
                    try {
                        // Invoke blocks this thread until the UI thread has swapped the image, and
                        // the old image is disposed only after it has been replaced, so the
                        // PictureBox never shows a disposed image.
                        pictureBox.Invoke((MethodInvoker)delegate {
                            Image oldImage = pictureBox.Image;
                            pictureBox.Image = bitMap;
                            if (oldImage != null) {
                                oldImage.Dispose();
                            }
                        });
                    }
                    catch (InvalidOperationException) {
                        // the form holding the preview has been closed
                    }

                    // A 1023 on either axis blanks boxes 0, 1 and 6 to 8 with XXXX and leaves
                    // boxes 2 to 5, 10 and 11 showing their previous values; box 9 gets the
                    // off-screen message only when X matches the captured outOfBounds value.
                    if (coordinatesDTO.getXCoordinate() == 1023 || coordinatesDTO.getYCoordinate() == 1023) {
                        iHidDevice.setTextBox(textBoxes[0], "XXXX");
                        iHidDevice.setTextBox(textBoxes[1], "XXXX");
                        iHidDevice.setTextBox(textBoxes[6], "XXXX");
                        iHidDevice.setTextBox(textBoxes[7], "XXXX");
                        iHidDevice.setTextBox(textBoxes[8], "XXXX");
                        if (outOfBounds == coordinatesDTO.getXCoordinate()) {
                            iHidDevice.setTextBox(textBoxes[9], "Pointing Off Screen");
                        }
                    }
                    else {
                        iHidDevice.setTextBox(textBoxes[0], coordinatesDTO.getXCoordinate().ToString());
                        iHidDevice.setTextBox(textBoxes[1], coordinatesDTO.getYCoordinate().ToString());
                        iHidDevice.setTextBox(textBoxes[2], coordinatesDTO.getXOS().ToString());
                        iHidDevice.setTextBox(textBoxes[3], coordinatesDTO.getYOS().ToString());
                        iHidDevice.setTextBox(textBoxes[4], coordinatesDTO.getXSF().ToString());
                        iHidDevice.setTextBox(textBoxes[5], coordinatesDTO.getYSF().ToString());
                        iHidDevice.setTextBox(textBoxes[6], coordinatesDTO.getXScaling().ToString());
                        iHidDevice.setTextBox(textBoxes[7], coordinatesDTO.getYScaling().ToString());
                        iHidDevice.setTextBox(textBoxes[8], coordinatesDTO.getTilt().ToString());
                        // Box 9 is cleared only when X differs from outOfBounds, so an off-screen
                        // message stays up while X keeps that value.
                        if (outOfBounds != coordinatesDTO.getXCoordinate()) {
                            iHidDevice.setTextBox(textBoxes[9], "");
                        }
                        // Distance 255 blanks both the brightness box 10 and the distance box 11;
                        // any other distance shows the two readings.
                        if (coordinatesDTO.getDistance() == 255) {
                            iHidDevice.setTextBox(textBoxes[10], "XXXX");
                            iHidDevice.setTextBox(textBoxes[11], "XXXX");

                        }
                        else {
                            iHidDevice.setTextBox(textBoxes[11], coordinatesDTO.getDistance().ToString());
                            iHidDevice.setTextBox(textBoxes[10], coordinatesDTO.getBrightness().ToString());

                        }
                    }
                }
                // The sleep runs while paused as well, so an idle loop still yields instead of
                // spinning.
                Thread.Sleep(1);
            }

            Bitmap bitMap2 = new Bitmap(280, 167);
            Graphics graphicsImage2 = Graphics.FromImage(bitMap2);
            graphicsImage2.FillRectangle(Brushes.Gray, 0, 0, 280, 167);
            // This read finishes before _running drops to false, so a caller polling
            // isCoordinatesThreadRunning sees the thread as running until the read returns.
            iHidDevice.getEepromSettingsNoCache(); //clear cache
            _running = false;
        }

        public void RequestStop() {
            // The loop sees this only at its next check, after the current pass and its 1 ms sleep
            // finish.
            _shouldStop = true;
        }

        public void PauseCoordinatesThread() {
            // A pause is ignored while _running is false, and DoWork clears _shouldPause on entry
            // anyway.
            if (_running) {
                _shouldPause = true;
            }
        }

        public void ResumeCoordinatesThread() {
            _shouldPause = false;
        }

        public bool isCoordinatesThreadRunning() {
            // True from the start of DoWork until after its final settings read.
            return _running;
        }
    }
}
