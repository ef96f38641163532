/*
 * Drives recoil and rumble feedback for one light-gun player through background polling threads
 * that share plain fields on this object. The controller thread reads raw mouse and joystick input
 * about once per millisecond, decides whether the trigger is held on screen, off screen or
 * released, and writes onscreenRecoilFlag, offscreenRecoilFlag and PressedRecoilFlag. The recoil
 * thread or the real-time controls thread reads those flags and calls Recoil on the player,
 * pausing between automatic shots for a period derived from the profile's trigger rate. Heat
 * timers add recoilHeatIntervalDelay from average shots per minute, and the rapid-rate thread
 * turns click spacing into rapidRateDelay for the real-time recoil thread. Start methods stop the
 * matching earlier thread before launching a new one, and each Stop method sets a stop flag, then
 * blocks until the loop sets its finished flag.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// One instance is shared by several threads at once, so most fields below are written on one
    /// thread and read on another without any locking.
    /// </summary>
    class RealtimeReportingThreads
    {
        /// <summary>
        /// Handles to the worker threads. They are overwritten by each Start method and never
        /// joined, so stopping depends entirely on the stop and finished flag pairs below.
        /// </summary>
        private Thread aimtrakRecoilThread;
        private Thread aimtrakControllerThread;
        private Thread aimtrakRealTimeRecoilThread;
        private Thread aimtrakRealTimeControsThread;
        private Thread rapidRateDelayThread;

        /// <summary>
        /// Each stop flag is set by a Stop method and polled at the top of its loop. Each finished
        /// flag starts true, so calling Stop before the first Start returns at once, and the thread
        /// body clears it when it begins running.
        /// </summary>
        private bool stopAimtrakRecoilThread = false;
        private bool finishedAimtrakRecoilThread = true;
        private bool stopAimtrakControllerThread = false;
        private bool finishedAimtrakControllerThread = true;
        private bool stopRapidRateDelayThread = false;
        private bool finishedRapidRateDelayThread = true;

        /// <summary>
        /// Written only by the controller thread. After every successful input update, at most one
        /// of the on-screen and off-screen flags is true, and the recoil loops read them to decide
        /// whether to fire.
        /// </summary>
        private bool onscreenRecoilFlag = false;
        private bool offscreenRecoilFlag = false;
        /// <summary>
        /// Marks that the single semi-automatic off-screen shot for the current pull has already
        /// fired. It is cleared when the off-screen flag drops, so the next pull can fire again.
        /// </summary>
        private bool offscreenRecoilSemiAutoFirstShotFlag = false;

        /// <summary>
        /// The same one-shot guard for the AimForce branch of the real-time controls thread, where
        /// it covers both on-screen and off-screen pulls.
        /// </summary>
        private bool proRecoilSemiAutoFirstShotFlag = false;

        /// <summary>
        /// Set true by the controller thread when the trigger newly enters a recoil-enabled state
        /// and false on release; the recoil loops only fire while it is true. The wait timer is
        /// restarted on each press, but its handler only resets its interval and does not gate
        /// firing.
        /// </summary>
        private bool PressedRecoilFlag = false;
        private System.Timers.Timer recoilWaitTimer;

        /// <summary>
        /// recoilHeatIntervalDelay is passed as the delay argument of almost every Recoil call. The
        /// counter grows by 100 on each hot heat tick and shrinks while the player is cool.
        /// </summary>
        private int recoilHeatIntervalDelay = 0;
        private int recoilHeatIntervalDelayCounter = 0;


        /// <summary>
        /// player selects whose raw mouse controls are read. recoilRate is the pause in
        /// milliseconds after each automatic shot and is always computed as 1320 minus five times
        /// the trigger rate.
        /// </summary>
        private Players player = Players.Unset;
        private int recoilRate = 0;

        //RealTime Controls
        private bool startRealTimeRecoilRate = true;
        /// <summary>
        /// Stop and finished pair for the real-time recoil thread. startRealTimeRecoilRate, toggled
        /// by StartRealTimeRecoilRate and StopRealTimeRecoilRate, also has to be true before that
        /// thread fires.
        /// </summary>
        private bool stopRealTimeRecoilRateThread = false;
        private bool finishedRealTimeRecoilRateThread = true;
        /// <summary>
        /// Created inside the real-time recoil thread body. Its Elapsed handler sets
        /// RealTimePressedRecoilFlag back to true, and that is what spaces out the real-time shots.
        /// </summary>
        private System.Timers.Timer realTimeRecoilWaitTimer;
        private bool RealTimePressedRecoilFlag = false;
        private int realTimeRecoilRate = 0;
        private bool stopAimtrakRealTimeControlsThread = false;
        private bool finishedAimtrakRealTimeControlsThread = true;
        /// <summary>
        /// The last recoil count read from the configuration device. It is written back to the
        /// device whenever the device reports -1.
        /// </summary>
        private int realtimeRecoilCount = 0;

        /// <summary>
        /// The aim position captured on an off-screen trigger pull or at the last periodic check.
        /// The controller thread compares it with the current position every 20 released polls to
        /// tell whether the gun is holding still.
        /// </summary>
        private int lastPositionX = 0;
        private int lastPositionY = 0;
        private int lastPositionOffScreenCounter = 0;
        private int lastPositionOnScreenCounter = 0;

        /// <summary>
        /// Sets or clears bit pos of aByte in place. For example, 0b0101 with pos 1 and true
        /// becomes 0b0111, and 0b0101 with pos 0 and false becomes 0b0100. A pos from 8 to 31
        /// leaves the byte unchanged, because the shifted bit falls outside the byte after the
        /// cast.
        /// </summary>
        public void setBit(ref byte aByte, int pos, bool value)
        {
            if (value)
            {
                aByte = (byte)(aByte | (1 << pos));
            }
            else
            {
                aByte = (byte)(aByte & ~(1 << pos));
            }
        }

        //Recoil Heat Timer
        public void OnRecoilHeatTimedEvent(object sender, System.Timers.ElapsedEventArgs e, RealtimeReportingPlayer realtimeReportingPlayer)
        {
            // The timer is stopped first so that ticks cannot overlap while the device is queried.
            // It is restarted only when there is no AimForce recoil device, so with such a device
            // the heat tracking stops after the first tick.
            realtimeReportingPlayer.recoilHeatTimer.Stop();
            if (realtimeReportingPlayer.aimForceOneRecoilPlayerHidDevice == null)
            {
                // The device count for the current minute feeds the heat monitor. A reading of -1
                // is treated as no reading: the last known count is pushed back to the device and
                // used instead. For example, a stored 120 and a reading of -1 give 120 to both the
                // device and the monitor.
                int currentRecoilCount = realtimeReportingPlayer.aimtrakConfigurationPlayerHidDevice.getRealtimeRecoilCount();
                if (currentRecoilCount != -1)
                {
                    realtimeRecoilCount = currentRecoilCount;
                }
                else
                {
                    realtimeReportingPlayer.aimtrakConfigurationPlayerHidDevice.setRealtimeRecoilCount(realtimeRecoilCount);
                    currentRecoilCount = realtimeRecoilCount;
                }
                realtimeReportingPlayer.recoilHeatMonitor.addRecoilsForOneMinute(currentRecoilCount);
                // Heat is recalculated on every tick, so recoilHeatIntervalDelay changes in steps
                // of at most 100 every five seconds while the player is hot.
                calculateHeatInterval(realtimeReportingPlayer);
                // Fixed five-second period between heat samples, whatever interval the timer was
                // first started with.
                realtimeReportingPlayer.recoilHeatTimer.Interval = 5000;
                realtimeReportingPlayer.recoilHeatTimer.Start();
            }
        }

        /// <summary>
        /// A minute boundary clears the device count and moves the heat monitor on to its next
        /// minute, then rearms the timer for another 60000 ms. As with the five-second tick, the
        /// timer stays stopped when an AimForce recoil device is present.
        /// </summary>
        public void OnRecoilHeatMinuteTimedEvent(object sender, System.Timers.ElapsedEventArgs e, RealtimeReportingPlayer realtimeReportingPlayer)
        {
            realtimeReportingPlayer.recoilHeatMinuteTimer.Stop();
            if (realtimeReportingPlayer.aimForceOneRecoilPlayerHidDevice == null)
            {
                realtimeReportingPlayer.aimtrakConfigurationPlayerHidDevice.clearRealtimeRecoilCount();
                realtimeReportingPlayer.recoilHeatMonitor.nextMinute();
                realtimeReportingPlayer.recoilHeatMinuteTimer.Interval = 60000;
                realtimeReportingPlayer.recoilHeatMinuteTimer.Start();
            }
        }
        /// <summary>
        /// Compares the weighted average shots per minute with the heat setting times 2000. With
        /// setting 3 the threshold is 6000, so an average of 7000 adds 100 to the counter on each
        /// tick and uses the counter as the delay, giving 300 ms after three hot ticks.
        /// </summary>
        private void calculateHeatInterval(RealtimeReportingPlayer realtimeReportingPlayer)
        {
            int recoilSetting = realtimeReportingPlayer.recoilHeatMonitor.getRecoilHeatSetting();
            int averageRecoilCountPerMinute = realtimeReportingPlayer.recoilHeatMonitor.getAverageRecoilCountPerMinuteWithWeight();

            if (averageRecoilCountPerMinute > (recoilSetting * 2000))
            {
                recoilHeatIntervalDelayCounter = recoilHeatIntervalDelayCounter + 100;
                recoilHeatIntervalDelay = recoilHeatIntervalDelayCounter;
            }
            else
            {
                // Once the player cools, the delay drops to 0 at once, while the counter falls by
                // half the monitor's calculation period. The counter can go below zero, so later
                // hot ticks must climb back above zero before any delay returns.
                recoilHeatIntervalDelay = 0;
                if (recoilHeatIntervalDelayCounter > 0)
                {
                    recoilHeatIntervalDelayCounter = recoilHeatIntervalDelayCounter - (realtimeReportingPlayer.recoilHeatMonitor.getRecoilPeriodInCalculation() / 2);
                }
            }


            // The bar shows the average minus 1500, capped at 40000. An average of 1200 gives -300
            // and an empty bar, and 50000 gives 48500, which is capped to 40000.
            int showHeatValue = 0;
            if (averageRecoilCountPerMinute > 0)
            {
                showHeatValue = averageRecoilCountPerMinute - 1500;
                if (showHeatValue > 40000)
                {
                    showHeatValue = 40000;
                }
            }

            if (realtimeReportingPlayer.heatProgressBar != null)
            {
                if (showHeatValue > 0)
                {
                    realtimeReportingPlayer.heatProgressBar.Value = showHeatValue;
                }
                else
                {
                    realtimeReportingPlayer.heatProgressBar.Value = 0;
                }
            }
        }

        /// <summary>
        /// Builds a fresh wait timer whose events are marshalled to the player's form, then
        /// launches the recoil loop only when a recoil profile exists. Trigger rate 100 gives an
        /// interval of 1320 - 500 = 820 ms. The rate must stay below 264 so that the interval stays
        /// positive, as System.Timers.Timer requires.
        /// </summary>
        public void StartAimtrakRecoilThread(RealtimeReportingPlayer realtimeReportingPlayer)
        {
            recoilWaitTimer = new System.Timers.Timer();
            // With SynchronizingObject set, Elapsed is raised through the form's Invoke on the UI
            // thread rather than on a thread-pool thread.
            recoilWaitTimer.SynchronizingObject = realtimeReportingPlayer.form;
            recoilWaitTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnRecoilWaitTimedEvent);

            recoilWaitTimer.Stop();

            if (realtimeReportingPlayer.forceFeedbackRecoilProfileDTO != null)
            {
                recoilRate = 1320 - ((int)realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerRate * 5);
                recoilWaitTimer.Interval = recoilRate;
                // The old loop is stopped before the new one starts, so two loops never fire from
                // the same shared flags at once.
                StopAimtrakRecoilThread();
                aimtrakRecoilThread = new Thread(() => AimtrakRecoilControlsThread(realtimeReportingPlayer));
                aimtrakRecoilThread.IsBackground = true;
                aimtrakRecoilThread.Start();
            }
        }

        /// <summary>
        /// Busy-waits in 1 ms sleeps and blocks the caller until the loop notices the flag. That
        /// can take up to a full recoilRate or 1000 ms while the loop is inside one of its longer
        /// sleeps.
        /// </summary>
        public void StopAimtrakRecoilThread()
        {
            stopAimtrakRecoilThread = true;
            while (!finishedAimtrakRecoilThread)
            {
                Thread.Sleep(1);
            }
        }
        /// <summary>
        /// Polls about once per millisecond and fires only while PressedRecoilFlag is set. The
        /// branch depends on which of on-screen and off-screen recoil is enabled, and on automatic
        /// or semi-automatic mode. Automatic fire is one Recoil followed by a sleep of recoilRate,
        /// so a 820 ms rate gives roughly one shot per 821 ms while the trigger is held.
        /// </summary>
        private void AimtrakRecoilControlsThread(RealtimeReportingPlayer realtimeReportingPlayer)
        {
            // Flags are reset inside the thread, so a Stop that arrives before this point has no
            // effect on the new loop.
            finishedAimtrakRecoilThread = false;
            stopAimtrakRecoilThread = false;
            // The rate is recomputed from the current profile, in case the profile changed after
            // the Start method read it.
            recoilRate = 1320 - ((int)realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerRate * 5);

            PressedRecoilFlag = false;

            // The AimForce check is made once at thread start. With such a device, Recoil is
            // skipped but the automatic branches still sleep for recoilRate.
            bool hasAimForceOne = false;
            if (realtimeReportingPlayer.aimForceOneRecoilPlayerHidDevice != null)
            {
                hasAimForceOne = true;
            }
            while (true)
            {
                // disableDevice ends the loop as well as the stop flag, so a failed validation
                // shuts this thread down.
                if (stopAimtrakRecoilThread || realtimeReportingPlayer.disableDevice)
                {
                    break;
                }
                // While the device is not validated, each pass asks validateDevice, which may set
                // disableDevice and end the loop on the next pass.
                if (realtimeReportingPlayer.validatedDevice && !realtimeReportingPlayer.disableDevice)
                {
                    if (PressedRecoilFlag)
                    {
                        // On-screen only: fires only in automatic mode. A semi-automatic on-screen
                        // pull does not fire from this loop.
                        if (realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerOnscreenEnabled && !realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerOffscreenEnabled)
                        {
                            if (realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerAutomatic)
                            {
                                if (onscreenRecoilFlag)
                                {
                                    if (onscreenRecoilFlag)
                                    {
                                        if (!hasAimForceOne)
                                        {
                                            realtimeReportingPlayer.Recoil(recoilHeatIntervalDelay, true, 1);
                                        }

                                        Thread.Sleep(recoilRate);
                                    }
                                }
                            }
                        }
                        else if (!realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerOnscreenEnabled && realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerOffscreenEnabled)
                        {
                            // Off-screen only: automatic mode repeats at recoilRate, and
                            // semi-automatic mode fires once per off-screen pull.
                            if (realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerAutomatic)
                            {
                                if (offscreenRecoilFlag)
                                {
                                    if (!hasAimForceOne)
                                    {
                                        realtimeReportingPlayer.Recoil(recoilHeatIntervalDelay, true, 1);
                                    }
                                    Thread.Sleep(recoilRate);
                                }
                            }
                            else
                            {
                                // The first-shot flag lets exactly one shot through per pull, and
                                // it is cleared as soon as the off-screen flag drops.
                                if (offscreenRecoilFlag)
                                {
                                    if (!offscreenRecoilSemiAutoFirstShotFlag)
                                    {
                                        if (!hasAimForceOne)
                                        {
                                            realtimeReportingPlayer.Recoil(recoilHeatIntervalDelay, true, 1);
                                        }
                                        offscreenRecoilSemiAutoFirstShotFlag = true;
                                    }
                                }
                                else
                                {
                                    offscreenRecoilSemiAutoFirstShotFlag = false;
                                }
                            }
                        }
                        else if (realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerOnscreenEnabled && realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerOffscreenEnabled)
                        {
                            // Both enabled, automatic: on-screen is checked first, and off-screen
                            // fires only when on-screen is not held. The two flags are never both
                            // true, so exactly one branch applies.
                            if (realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerAutomatic)
                            {
                                if (onscreenRecoilFlag)
                                {
                                    if (onscreenRecoilFlag)
                                    {
                                        if (!hasAimForceOne)
                                        {
                                            realtimeReportingPlayer.Recoil(recoilHeatIntervalDelay, true, 1);
                                        }
                                        Thread.Sleep(recoilRate);
                                    }
                                }
                                else if (offscreenRecoilFlag)
                                {
                                    if (!hasAimForceOne)
                                    {
                                        realtimeReportingPlayer.Recoil(recoilHeatIntervalDelay, true, 1);
                                    }
                                    Thread.Sleep(recoilRate);
                                }
                            }
                            else
                            {
                                // Both enabled, semi-automatic: only off-screen pulls get the
                                // single shot here, and on-screen pulls do not fire.
                                if (offscreenRecoilFlag)
                                {
                                    if (!offscreenRecoilSemiAutoFirstShotFlag)
                                    {
                                        if (!hasAimForceOne)
                                        {
                                            realtimeReportingPlayer.Recoil(recoilHeatIntervalDelay, true, 1);
                                        }
                                        offscreenRecoilSemiAutoFirstShotFlag = true;
                                    }
                                }
                                else
                                {
                                    offscreenRecoilSemiAutoFirstShotFlag = false;
                                }
                            }
                        }
                        else
                        {
                            // With neither position enabled there is nothing to fire, so the loop
                            // idles for a second per pass instead of spinning.
                            Thread.Sleep(1000);
                        }
                    }
                }
                else
                {
                    validateDevice(realtimeReportingPlayer);
                }
                Thread.Sleep(1);
            }
            // finished is set before the final one-second sleep, so a waiting Stop returns without
            // sitting through it.
            finishedAimtrakRecoilThread = true;
            Thread.Sleep(1000);
        }


        /// <summary>
        /// Validation is delegated to the AimForce configuration device. A failed result sets
        /// disableDevice, which every loop here checks at its top, so one failure ends all of them.
        /// </summary>
        private void validateDevice(RealtimeReportingPlayer realtimeReportingPlayer)
        {
            if (!realtimeReportingPlayer.disableDevice)
            {
                realtimeReportingPlayer.validatedDevice = realtimeReportingPlayer.aimForceOneConfigurationPlayerHidDevice.validateDevice();
                if (!realtimeReportingPlayer.validatedDevice)
                {
                    realtimeReportingPlayer.disableDevice = true;
                }
            }
        }

        /// <summary>
        /// Maps the profile's trigger numbers onto two button tables: values 0 to 2 are mouse
        /// button indexes, and 3 and up are joystick button indexes minus 3. OnscreenTrigger 1
        /// gives mouse button 1 and leaves the joystick at 10, while OnscreenTrigger 5 gives
        /// joystick button 2 and leaves the mouse at 3.
        /// </summary>
        public void StartAimtrakControllerThread(RealtimeReportingPlayer realtimeReportingPlayer)
        {
            player = realtimeReportingPlayer.player;

            StopAimtrakControllerThread();

            ControlProfileDTO controlProfileDTO = null;
            // A gun-specific override profile takes precedence over the player's normal control
            // profile, both here and inside the thread.
            if (realtimeReportingPlayer.overrideGunControlSettings != null)
            {
                controlProfileDTO = realtimeReportingPlayer.overrideGunControlSettings;
            }
            else
            {
                controlProfileDTO = realtimeReportingPlayer.controlProfileDTO;
            }

            realtimeReportingPlayer.joystickOnscreenTrigger = 10;
            realtimeReportingPlayer.joystickOffscreenTrigger = 10;
            if (controlProfileDTO.OnscreenTrigger >= 3)
            {
                realtimeReportingPlayer.joystickOnscreenTrigger = controlProfileDTO.OnscreenTrigger - 3;
            }

            if (controlProfileDTO.OffscreenTrigger >= 3)
            {
                realtimeReportingPlayer.joystickOffscreenTrigger = controlProfileDTO.OffscreenTrigger - 3;
            }

            realtimeReportingPlayer.mouseOnscreenTrigger = 3;
            realtimeReportingPlayer.mouseOffscreenTrigger = 3;

            if (controlProfileDTO.OnscreenTrigger < 3)
            {
                realtimeReportingPlayer.mouseOnscreenTrigger = controlProfileDTO.OnscreenTrigger;
            }
            if (controlProfileDTO.OffscreenTrigger < 3)
            {
                realtimeReportingPlayer.mouseOffscreenTrigger = controlProfileDTO.OffscreenTrigger;
            }

            // The thread reads the mapped trigger indexes from the player, so they must be set
            // before it starts.
            aimtrakControllerThread = new Thread(() => AimtrakControllerThread(realtimeReportingPlayer));
            aimtrakControllerThread.IsBackground = true;
            aimtrakControllerThread.Start();
        }

        /// <summary>
        /// Same blocking stop-and-wait pattern as the recoil loop. The controller loop sleeps at
        /// most 1000 ms per pass, which bounds the wait.
        /// </summary>
        public void StopAimtrakControllerThread()
        {
            stopAimtrakControllerThread = true;
            while (!finishedAimtrakControllerThread)
            {
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Each pass reads the raw mouse controls, then refreshes the joystick. It classifies the
        /// trigger as off-screen, on-screen or released, and turns changes of that state into
        /// PressedRecoilFlag and timer updates. When the joystick refresh fails, it reacquires the
        /// joystick and waits a second.
        /// </summary>
        private void AimtrakControllerThread(RealtimeReportingPlayer realtimeReportingPlayer)
        {

            // Feedback status reporting is started before the loop, so setOffScreen calls below
            // have a live device to report to.
            if (realtimeReportingPlayer.aimForceOneFeedbackStatusHidDevice != null)
            {
                realtimeReportingPlayer.aimForceOneFeedbackStatusHidDevice.startFeedbackStatus();
            }

            finishedAimtrakControllerThread = false;
            stopAimtrakControllerThread = false;

            player = realtimeReportingPlayer.player;

            RawInputCaptureMouseControls rawInputMouseCaptureMouseControls = null;

            bool hasAimForceOne = false;
            if (realtimeReportingPlayer.aimForceOneRecoilPlayerHidDevice != null)
            {
                hasAimForceOne = true;
            }

            int joyStickPositionC = 0;
            int joyStickPositionD = 0;
            bool[] joyStickButtons = null;
            // Both start true, so if the first poll finds the trigger released, each flag counts
            // as changed. That pass sets PressedRecoilFlag false and stops the wait timer.
            bool currentJoyStickOnscreenRecoilFlag = true;
            bool currentJoyStickOffscreenRecoilFlag = true;
            // Kept across polls, so each off-screen report repeats the last computed direction
            // until the periodic still-gun check computes a new one.
            string direction = "";

            // Any exception ends the loop silently, but the finished flag is still set after the
            // catch, so a pending Stop does not wait forever.
            try
            {
                ControlProfileDTO controlProfileDTO = null;
                if (realtimeReportingPlayer.overrideGunControlSettings != null)
                {
                    controlProfileDTO = realtimeReportingPlayer.overrideGunControlSettings;
                }
                else
                {
                    controlProfileDTO = realtimeReportingPlayer.controlProfileDTO;
                }

                while (true)
                {
                    if (stopAimtrakControllerThread || realtimeReportingPlayer.disableDevice)
                    {
                        break;
                    }

                    // Mouse controls are read on every pass, even in joystick tracking, because
                    // the on-screen branch accepts a mouse button as well.
                    rawInputMouseCaptureMouseControls = realtimeReportingPlayer.rawInputMouseCapture.getMouseControls(player);

                    if (realtimeReportingPlayer.joystick.UpdateStatus())
                    {
                        joyStickButtons = realtimeReportingPlayer.joystick.Buttons;
                        joyStickPositionC = realtimeReportingPlayer.joystick.AxisC;
                        joyStickPositionD = realtimeReportingPlayer.joystick.AxisD;
                        // Off-screen checks come before the on-screen check, so an off-screen
                        // match wins even if an on-screen button is also down. This branch needs
                        // joystick tracking, the joystick off-screen button, and axes reading
                        // exactly 0 and 65535.
                        if (joyStickButtons[realtimeReportingPlayer.joystickOffscreenTrigger] && (controlProfileDTO.Tracking == 1) && joyStickPositionC == 0 && joyStickPositionD == 65535)
                        {
                            onscreenRecoilFlag = false;
                            offscreenRecoilFlag = true;
                            if (realtimeReportingPlayer.aimForceOneFeedbackStatusHidDevice != null)
                            {
                                realtimeReportingPlayer.aimForceOneFeedbackStatusHidDevice.setOffScreen(true, direction);
                            }
                            lastPositionX = joyStickPositionC;
                            lastPositionY = joyStickPositionD;
                        }
                        else if (rawInputMouseCaptureMouseControls.buttons[realtimeReportingPlayer.mouseOffscreenTrigger] && (controlProfileDTO.Tracking == 0) && rawInputMouseCaptureMouseControls.xPosition == 0 && rawInputMouseCaptureMouseControls.yPosition == 65535)
                        {
                            // Mouse tracking with the mouse off-screen button matches on xPosition
                            // and yPosition, but it stores xPositionOnly and yPositionOnly as the
                            // last position.
                            onscreenRecoilFlag = false;
                            offscreenRecoilFlag = true;
                            if (realtimeReportingPlayer.aimForceOneFeedbackStatusHidDevice != null)
                            {
                                realtimeReportingPlayer.aimForceOneFeedbackStatusHidDevice.setOffScreen(true, direction);
                            }
                            lastPositionX = rawInputMouseCaptureMouseControls.xPositionOnly;
                            lastPositionY = rawInputMouseCaptureMouseControls.yPositionOnly;
                        }
                        else if (joyStickButtons[realtimeReportingPlayer.joystickOffscreenTrigger] && (controlProfileDTO.Tracking == 0) && rawInputMouseCaptureMouseControls.xPositionOnly == 0 && rawInputMouseCaptureMouseControls.yPositionOnly == 65535)
                        {
                            // Mouse tracking with the joystick's off-screen button is checked
                            // against the mouse's xPositionOnly and yPositionOnly fields.
                            onscreenRecoilFlag = false;
                            offscreenRecoilFlag = true;
                            if (realtimeReportingPlayer.aimForceOneFeedbackStatusHidDevice != null)
                            {
                                realtimeReportingPlayer.aimForceOneFeedbackStatusHidDevice.setOffScreen(true, direction);
                            }
                            lastPositionX = rawInputMouseCaptureMouseControls.xPositionOnly;
                            lastPositionY = rawInputMouseCaptureMouseControls.yPositionOnly;
                        }
                        else if (joyStickButtons[realtimeReportingPlayer.joystickOnscreenTrigger] || rawInputMouseCaptureMouseControls.buttons[realtimeReportingPlayer.mouseOnscreenTrigger])
                        {
                            // On-screen holds if either device's mapped on-screen button is down.
                            // Because of the defaults, the unused device's default index also
                            // counts.
                            onscreenRecoilFlag = true;
                            offscreenRecoilFlag = false;
                        }
                        else
                        {
                            // Released: flags the release for the rapid-rate thread and stops
                            // real-time rapid fire before the periodic position check.
                            onscreenRecoilFlag = false;
                            offscreenRecoilFlag = false;

                            realtimeReportingPlayer.triggerReleasedSinceLastCheck = true;
                            TriggerReleaseStop(realtimeReportingPlayer);

                            // The counter only advances on released polls, so the still-gun check
                            // runs every 20th released poll, about every 20 ms or more. Holding
                            // the trigger pauses the count.
                            lastPositionOffScreenCounter++;
                            if (lastPositionOffScreenCounter == 20)
                            {
                                lastPositionOffScreenCounter = 0;
                                if (controlProfileDTO.Tracking == 1)
                                {
                                    if (realtimeReportingPlayer.aimForceOneFeedbackStatusHidDevice != null)
                                    {
                                        // If the aim has not moved since the last sample, the gun
                                        // is reported off screen toward its nearest edge. Any
                                        // movement reports it back on screen with the previous
                                        // direction.
                                        if (lastPositionX == joyStickPositionC && lastPositionY == joyStickPositionD)
                                        {
                                            direction = getOffScreenDirection(joyStickPositionC, joyStickPositionD);
                                            realtimeReportingPlayer.aimForceOneFeedbackStatusHidDevice.setOffScreen(true, direction);
                                        }
                                        else
                                        {
                                            realtimeReportingPlayer.aimForceOneFeedbackStatusHidDevice.setOffScreen(false, direction);
                                        }
                                    }
                                    lastPositionX = joyStickPositionC;
                                    lastPositionY = joyStickPositionD;
                                }
                                else if (controlProfileDTO.Tracking == 0)
                                {
                                    if (realtimeReportingPlayer.aimForceOneFeedbackStatusHidDevice != null)
                                    {
                                        if (lastPositionX == rawInputMouseCaptureMouseControls.xPositionOnly && lastPositionY == rawInputMouseCaptureMouseControls.yPositionOnly)
                                        {
                                            direction = getOffScreenDirection(rawInputMouseCaptureMouseControls.xPositionOnly, rawInputMouseCaptureMouseControls.yPositionOnly);
                                            realtimeReportingPlayer.aimForceOneFeedbackStatusHidDevice.setOffScreen(true, direction);
                                        }
                                        else
                                        {
                                            realtimeReportingPlayer.aimForceOneFeedbackStatusHidDevice.setOffScreen(false, direction);
                                        }
                                    }
                                    lastPositionX = rawInputMouseCaptureMouseControls.xPositionOnly;
                                    lastPositionY = rawInputMouseCaptureMouseControls.yPositionOnly;
                                }
                            }
                        }
                        // Only a change in the on-screen flag is acted on. A new on-screen press
                        // sets PressedRecoilFlag and restarts the wait timer, and leaving
                        // on-screen clears the flag and stops the timer.
                        if (currentJoyStickOnscreenRecoilFlag != onscreenRecoilFlag)
                        {
                            if (onscreenRecoilFlag)
                            {
                                if (realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerOnscreenEnabled)
                                {
                                    // Re-arms when not already pressed, or when neither joystick
                                    // axis reads exactly 32767. A joystick resting at 32767 on
                                    // either axis does not re-arm a press that is already active.
                                    if (!PressedRecoilFlag || (joyStickPositionC != 32767 && joyStickPositionD != 32767))
                                    {
                                        PressedRecoilFlag = true;
                                        recoilWaitTimer.Stop();
                                        recoilWaitTimer.Interval = recoilRate;
                                        recoilWaitTimer.Start();
                                    }
                                }

                            }
                            else
                            {
                                PressedRecoilFlag = false;
                                recoilWaitTimer.Stop();
                            }
                            currentJoyStickOnscreenRecoilFlag = onscreenRecoilFlag;
                        }
                        if (currentJoyStickOffscreenRecoilFlag != offscreenRecoilFlag)
                        {
                            if (offscreenRecoilFlag)
                            {
                                if (realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerOffscreenEnabled)
                                {
                                    // An off-screen press also fires one immediate light Recoil,
                                    // independent of the recoil loop. This happens only without an
                                    // AimForce device and only in the controls or realTimeControls
                                    // recoil modes.
                                    if (!hasAimForceOne && (realtimeReportingPlayer.recoilMode.Equals(RecoilModes.controls) || realtimeReportingPlayer.recoilMode.Equals(RecoilModes.realTimeControls)))
                                    {
                                        realtimeReportingPlayer.Recoil(0, false, 1);
                                    }

                                    if (!PressedRecoilFlag || (joyStickPositionC != 32767 && joyStickPositionD != 32767))
                                    {
                                        PressedRecoilFlag = true;
                                        recoilWaitTimer.Stop();
                                        recoilWaitTimer.Interval = recoilRate;
                                        recoilWaitTimer.Start();
                                    }
                                }
                            }
                            else
                            {
                                // Leaving off-screen clears the press, so a loop in the middle of
                                // automatic fire stops at its next check.
                                PressedRecoilFlag = false;
                                recoilWaitTimer.Stop();
                            }
                            currentJoyStickOffscreenRecoilFlag = offscreenRecoilFlag;
                        }
                        Thread.Sleep(1);
                    }
                    else
                    {
                        // A failed joystick update triggers a fresh lookup. The one-second wait
                        // limits retries while the stick is missing.
                        realtimeReportingPlayer.joystick = realtimeReportingPlayer.aimtrakConfigurationPlayerHidDevice.getJoystick();
                        Thread.Sleep(1000);
                    }
                }
            }
            catch (Exception)
            {
            }

            // Reached after a normal stop, a device disable or a swallowed exception.
            finishedAimtrakControllerThread = true;
            Thread.Sleep(1);
        }

        /// <summary>
        /// Picks the screen edge nearest a position on a 0 to 65535 scale. Any point with both
        /// coordinates strictly between 30000 and 40000 returns "down". Otherwise, each quadrant
        /// compares the distance to its side edge with the distance to its top or bottom edge, and
        /// ties go to the vertical edge.
        /// </summary>
        private string getOffScreenDirection(int x, int y)
        {
            string direction = "";

            string sideHorixontalString = "";
            string sideVeticalString = "";

            if (x > 30000 && x < 40000 && y > 30000 && y < 40000)
            {
                return "down";
            }

            // A coordinate exactly equal to 32767 gives an empty side string. For example, x 32767
            // with y 10000 matches no quadrant and returns an empty direction.
            if (x < 32767)
            {
                sideHorixontalString = "left";
            }
            else if (x > 32767)
            {
                sideHorixontalString = "right";
            }

            if (y < 32767)
            {
                sideVeticalString = "up";
            }
            else if (y > 32767)
            {
                sideVeticalString = "down";
            }

            if (sideHorixontalString.Equals("left") && sideVeticalString.Equals("up"))
            {
                if (x < y)
                {
                    direction = "left";
                }
                else
                {
                    direction = "up";
                }
            }
            else if (sideHorixontalString.Equals("left") && sideVeticalString.Equals("down"))
            {
                // Left and down compares the distance to the left edge, x, with the distance to
                // the bottom edge, 65535 - y. At (5000, 62000) the bottom distance is 3535, so the
                // result is "down".
                if (x < ((y - 65535) * -1))
                {
                    direction = "left";
                }
                else
                {
                    direction = "down";
                }
            }
            else if (sideHorixontalString.Equals("right") && sideVeticalString.Equals("down"))
            {
                // For right and down, x > y is the same test as 65535 - x < 65535 - y, so the
                // nearer edge wins. At (60000, 50000) the result is "right".
                if (x > y)
                {
                    direction = "right";
                }
                else
                {
                    direction = "down";
                }
            }
            else if (sideHorixontalString.Equals("right") && sideVeticalString.Equals("up"))
            {
                // Right and up compares the distance to the right edge, 65535 - x, with the
                // distance to the top edge, y.
                if (((x - 65535) * - 1) < y)
                {
                    direction = "right";
                }
                else
                {
                    direction = "up";
                }
            }

            return direction;
        }


        /// <summary>
        /// Only stops the timer and resets its interval from the current recoilRate; it sets no
        /// flag that the recoil loops read.
        /// </summary>
        private void OnRecoilWaitTimedEvent(object sender, System.Timers.ElapsedEventArgs e)
        {
            recoilWaitTimer.Stop();
            recoilWaitTimer.Interval = recoilRate;
        }

        /// <summary>
        /// Re-enables the next real-time shot. The real-time recoil thread clears this flag after
        /// each shot, so shots are spaced by this timer's interval.
        /// </summary>
        private void OnRealTimeRecoilWaitTimedEvent(object sender, System.Timers.ElapsedEventArgs e)
        {
            realTimeRecoilWaitTimer.Stop();
            realTimeRecoilWaitTimer.Interval = realTimeRecoilRate;
            RealTimePressedRecoilFlag = true;
        }


        /// <summary>
        /// Each of these pass-through calls is ignored unless the device is validated and not
        /// disabled.
        /// </summary>
        internal void SetRecoilMode(RealtimeReportingPlayer realtimeReportingPlayer, RecoilModes recoilMode)
        {
            if (realtimeReportingPlayer.validatedDevice && !realtimeReportingPlayer.disableDevice)
            {
                realtimeReportingPlayer.SetRecoilMode(recoilMode);
            }
        }

        /// <summary>
        /// Fires one recoil at the given strength with the current heat delay, outside any thread
        /// loop.
        /// </summary>
        internal void AimtrakRecoil(RealtimeReportingPlayer realtimeReportingPlayer, byte strength)
        {
            if (realtimeReportingPlayer.validatedDevice && !realtimeReportingPlayer.disableDevice)
            {
                realtimeReportingPlayer.Recoil(recoilHeatIntervalDelay, true, strength);
            }
        }

        internal void AimForceOneRumble(RealtimeReportingPlayer realtimeReportingPlayer, byte motor, byte strength, byte duration)
        {
            if (realtimeReportingPlayer.validatedDevice && !realtimeReportingPlayer.disableDevice)
            {
                realtimeReportingPlayer.Rumble(true, motor, strength, duration);
            }
        }

        /// <summary>
        /// The lambda captures recoilPower, so each restart carries its own power. Nothing starts
        /// while the device is unvalidated or disabled.
        /// </summary>
        public void StartAimtrakRealTimeRecoilThread(RealtimeReportingPlayer realtimeReportingPlayer, int recoilPower)
        {

            if (realtimeReportingPlayer.validatedDevice && !realtimeReportingPlayer.disableDevice)
            {
                StopAimtrakRealTimeRecoilThread();
                aimtrakRealTimeRecoilThread = new Thread(() => AimtrakRealTimeRecoilThread(realtimeReportingPlayer, recoilPower));
                aimtrakRealTimeRecoilThread.IsBackground = true;
                aimtrakRealTimeRecoilThread.Start();
            }
        }

        /// <summary>
        /// Rate 200 gives 1320 - 1000 = 320 ms between shots. This uses the timer created by the
        /// real-time recoil thread, so that thread must have started first or the timer is null.
        /// Setting the pressed flag makes the next loop pass fire at once.
        /// </summary>
        public void StartRealTimeRecoilRate(int rate)
        {
            realTimeRecoilRate = 1320 - ((int)rate * 5);
            realTimeRecoilWaitTimer.Interval = realTimeRecoilRate;

            startRealTimeRecoilRate = true;
            RealTimePressedRecoilFlag = true;
        }


        /// <summary>
        /// Only gates firing; the thread keeps polling until it is stopped.
        /// </summary>
        public void StopRealTimeRecoilRate()
        {
            startRealTimeRecoilRate = false;
        }

        /// <summary>
        /// Creates a new wait timer on every start. Each shot clears the pressed flag and restarts
        /// the timer, and the timer's event sets the flag again. The delay passed is heat delay
        /// plus rapidRateDelay. The power is cast to byte, so 300 becomes 44.
        /// </summary>
        private void AimtrakRealTimeRecoilThread(RealtimeReportingPlayer realtimeReportingPlayer, int recoilPower)
        {
            finishedRealTimeRecoilRateThread = false;
            stopRealTimeRecoilRateThread = false;
            realTimeRecoilWaitTimer = new System.Timers.Timer();
            realTimeRecoilWaitTimer.SynchronizingObject = realtimeReportingPlayer.form;
            realTimeRecoilWaitTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnRealTimeRecoilWaitTimedEvent);

            byte realtimeRecoilPower = (byte)recoilPower;

            // If the device is not validated when the thread starts, the loop is skipped and the
            // thread finishes at once.
            if (realtimeReportingPlayer.validatedDevice && !realtimeReportingPlayer.disableDevice)
            {
                while (true)
                {
                    if (stopRealTimeRecoilRateThread || realtimeReportingPlayer.disableDevice)
                    {
                        break;
                    }
                    if (startRealTimeRecoilRate && RealTimePressedRecoilFlag)
                    {
                        realtimeReportingPlayer.Recoil(recoilHeatIntervalDelay + realtimeReportingPlayer.rapidRateDelay, true, realtimeRecoilPower);
                        RealTimePressedRecoilFlag = false;
                        realTimeRecoilWaitTimer.Stop();
                        realTimeRecoilWaitTimer.Interval = realTimeRecoilRate;
                        realTimeRecoilWaitTimer.Start();
                    }

                    Thread.Sleep(1);
                }
            }
            finishedRealTimeRecoilRateThread = true;
            Thread.Sleep(1);
        }

        /// <summary>
        /// Same blocking stop-and-wait pattern. The real-time loop never sleeps more than about 1
        /// ms per pass, so the wait is short.
        /// </summary>
        public void StopAimtrakRealTimeRecoilThread()
        {
            stopRealTimeRecoilRateThread = true;
            while (!finishedRealTimeRecoilRateThread)
            {
                Thread.Sleep(1);
            }
        }


        /// <summary>
        /// Replaces the shared recoilWaitTimer that the controller thread restarts on presses, and
        /// sets recoilRate from the custom profile. The previous controls loop is then stopped
        /// before the new one launches.
        /// </summary>
        public void StartAimtrakRealTimeControlsThread(RealtimeReportingPlayer realtimeReportingPlayer, ForceFeedbackRecoilProfileDTO customForceFeedbackRecoilProfileDTO)
        {
            recoilWaitTimer = new System.Timers.Timer();
            recoilWaitTimer.Stop();
            recoilWaitTimer.SynchronizingObject = realtimeReportingPlayer.form;
            recoilWaitTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnRecoilWaitTimedEvent);

            recoilRate = 1320 - ((int)customForceFeedbackRecoilProfileDTO.triggerRate * 5);
            recoilWaitTimer.Interval = recoilRate;
            StopAimtrakRealTimeControlsThread();
            aimtrakRealTimeControsThread = new Thread(() => AimtrakRealTimeControlsThread(realtimeReportingPlayer, customForceFeedbackRecoilProfileDTO));
            aimtrakRealTimeControsThread.IsBackground = true;
            aimtrakRealTimeControsThread.Start();
        }

        public void StopAimtrakRealTimeControlsThread()
        {
            stopAimtrakRealTimeControlsThread = true;
            while (!finishedAimtrakRealTimeControlsThread)
            {
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Saves five fields of the player's profile, overwrites them with the custom profile, and
        /// restores them when the loop ends. While it runs, the controller thread's checks of the
        /// enabled flags also see the custom values.
        /// </summary>
        private void AimtrakRealTimeControlsThread(RealtimeReportingPlayer realtimeReportingPlayer, ForceFeedbackRecoilProfileDTO customForceFeedbackRecoilProfileDTO)
        {
            ForceFeedbackRecoilProfileDTO forceFeedbackRecoilProfileDTOOrgninal = new ForceFeedbackRecoilProfileDTO();
            forceFeedbackRecoilProfileDTOOrgninal.recoilStrength = realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.recoilStrength;
            forceFeedbackRecoilProfileDTOOrgninal.triggerRate = realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerRate;
            forceFeedbackRecoilProfileDTOOrgninal.triggerAutomatic = realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerAutomatic;
            forceFeedbackRecoilProfileDTOOrgninal.triggerOnscreenEnabled = realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerOnscreenEnabled;
            forceFeedbackRecoilProfileDTOOrgninal.triggerOffscreenEnabled = realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerOffscreenEnabled;

            realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.recoilStrength = customForceFeedbackRecoilProfileDTO.recoilStrength;
            realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerRate = customForceFeedbackRecoilProfileDTO.triggerRate;
            realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerAutomatic = customForceFeedbackRecoilProfileDTO.triggerAutomatic;
            realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerOnscreenEnabled = customForceFeedbackRecoilProfileDTO.triggerOnscreenEnabled;
            realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerOffscreenEnabled = customForceFeedbackRecoilProfileDTO.triggerOffscreenEnabled;

            // Strength is fixed from the custom profile for the whole run, unlike the recoil loop,
            // which always uses strength 1.
            byte recoilStrength = customForceFeedbackRecoilProfileDTO.recoilStrength;

            // With an AimForce device, semi-automatic mode fires one shot per pull both on screen
            // and off screen, guarded by proRecoilSemiAutoFirstShotFlag. Without one, the logic
            // mirrors the recoil loop, where semi-automatic applies only off screen.
            bool hasAimForceRecoil = false;
            if (realtimeReportingPlayer.aimForceOneRecoilPlayerHidDevice != null)
            {
                hasAimForceRecoil = true;
            }

            finishedAimtrakRealTimeControlsThread = false;
            stopAimtrakRealTimeControlsThread = false;

            recoilRate = 1320 - ((int)realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerRate * 5);
            PressedRecoilFlag = false;

            while (true)
            {
                if (stopAimtrakRealTimeControlsThread || realtimeReportingPlayer.disableDevice)
                {
                    break;
                }
                if (realtimeReportingPlayer.validatedDevice && !realtimeReportingPlayer.disableDevice)
                {
                    if (hasAimForceRecoil)
                    {
                        if (PressedRecoilFlag)
                        {
                            if (realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerOnscreenEnabled && !realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerOffscreenEnabled)
                            {
                                if (onscreenRecoilFlag)
                                {
                                    if (realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerAutomatic)
                                    {
                                        realtimeReportingPlayer.Recoil(recoilHeatIntervalDelay, true, recoilStrength);
                                        Thread.Sleep(recoilRate);
                                    }
                                    else if (!proRecoilSemiAutoFirstShotFlag)
                                    {
                                        realtimeReportingPlayer.Recoil(recoilHeatIntervalDelay, true, recoilStrength);
                                        proRecoilSemiAutoFirstShotFlag = true;
                                    }
                                }
                                else
                                {
                                    proRecoilSemiAutoFirstShotFlag = false;
                                }
                            }
                            else if (!realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerOnscreenEnabled && realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerOffscreenEnabled)
                            {
                                if (offscreenRecoilFlag)
                                {
                                    if (realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerAutomatic)
                                    {
                                        realtimeReportingPlayer.Recoil(recoilHeatIntervalDelay, true, recoilStrength);
                                        Thread.Sleep(recoilRate);
                                    }
                                    else if (!proRecoilSemiAutoFirstShotFlag)
                                    {
                                        realtimeReportingPlayer.Recoil(recoilHeatIntervalDelay, true, recoilStrength);
                                        proRecoilSemiAutoFirstShotFlag = true;
                                    }
                                }
                                else
                                {
                                    proRecoilSemiAutoFirstShotFlag = false;
                                }
                            }
                            else if (realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerOnscreenEnabled && realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerOffscreenEnabled)
                            {
                                // Both enabled: either position counts as held, and one first-shot
                                // flag covers both.
                                if (onscreenRecoilFlag || offscreenRecoilFlag)
                                {
                                    if (realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerAutomatic)
                                    {
                                        realtimeReportingPlayer.Recoil(recoilHeatIntervalDelay, true, recoilStrength);
                                        Thread.Sleep(recoilRate);
                                    }
                                    else if (!proRecoilSemiAutoFirstShotFlag)
                                    {
                                        realtimeReportingPlayer.Recoil(recoilHeatIntervalDelay, true, recoilStrength);
                                        proRecoilSemiAutoFirstShotFlag = true;
                                    }
                                }
                                else
                                {
                                    proRecoilSemiAutoFirstShotFlag = false;
                                }
                            }
                            else
                            {
                                Thread.Sleep(1000);
                            }
                        }
                        else
                        {
                            // Any moment without a press re-arms the semi-automatic shot for the
                            // next pull.
                            proRecoilSemiAutoFirstShotFlag = false;
                        }
                    }
                    else
                    {
                        // The non-AimForce branch matches the recoil loop except that Recoil is
                        // actually sent here, at the custom strength.
                        if (PressedRecoilFlag)
                        {
                            if (realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerOnscreenEnabled && !realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerOffscreenEnabled)
                            {
                                if (realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerAutomatic)
                                {
                                    if (onscreenRecoilFlag)
                                    {
                                        realtimeReportingPlayer.Recoil(recoilHeatIntervalDelay, true, recoilStrength);
                                        Thread.Sleep(recoilRate);
                                    }
                                }
                            }
                            else if (!realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerOnscreenEnabled && realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerOffscreenEnabled)
                            {
                                if (realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerAutomatic)
                                {
                                    if (offscreenRecoilFlag)
                                    {
                                        realtimeReportingPlayer.Recoil(recoilHeatIntervalDelay, true, recoilStrength);
                                        Thread.Sleep(recoilRate);
                                    }
                                }
                                else
                                {
                                    if (offscreenRecoilFlag)
                                    {
                                        if (!offscreenRecoilSemiAutoFirstShotFlag)
                                        {
                                            realtimeReportingPlayer.Recoil(recoilHeatIntervalDelay, true, recoilStrength);
                                            offscreenRecoilSemiAutoFirstShotFlag = true;
                                        }
                                    }
                                    else
                                    {
                                        offscreenRecoilSemiAutoFirstShotFlag = false;
                                    }
                                }
                            }
                            else if (realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerOnscreenEnabled && realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerOffscreenEnabled)
                            {
                                if (realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerAutomatic)
                                {
                                    if (onscreenRecoilFlag)
                                    {
                                        realtimeReportingPlayer.Recoil(recoilHeatIntervalDelay, true, recoilStrength);
                                        Thread.Sleep(recoilRate);
                                    }
                                    else if (offscreenRecoilFlag)
                                    {
                                        realtimeReportingPlayer.Recoil(recoilHeatIntervalDelay, true, recoilStrength);
                                        Thread.Sleep(recoilRate);
                                    }
                                }
                                else
                                {
                                    if (offscreenRecoilFlag)
                                    {
                                        if (!offscreenRecoilSemiAutoFirstShotFlag)
                                        {
                                            realtimeReportingPlayer.Recoil(recoilHeatIntervalDelay, true, recoilStrength);
                                            offscreenRecoilSemiAutoFirstShotFlag = true;
                                        }
                                    }
                                    else
                                    {
                                        offscreenRecoilSemiAutoFirstShotFlag = false;
                                    }
                                }
                            }
                            else
                            {
                                Thread.Sleep(1000);
                            }
                        }
                        else
                        {
                            // Clears the off-screen first-shot guard, so the next off-screen pull
                            // fires again.
                            offscreenRecoilSemiAutoFirstShotFlag = false;
                        }
                    }
                }
                else
                {
                    // Same validation path as the recoil loop. A failure disables the device and
                    // ends the loop on the next pass.
                    validateDevice(realtimeReportingPlayer);
                }
                Thread.Sleep(1);
            }

            // The saved profile values are restored only after the loop exits, so a player profile
            // read during the run shows the custom settings.
            realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.recoilStrength = forceFeedbackRecoilProfileDTOOrgninal.recoilStrength;
            realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerRate = forceFeedbackRecoilProfileDTOOrgninal.triggerRate;
            realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerAutomatic = forceFeedbackRecoilProfileDTOOrgninal.triggerAutomatic;
            realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerOnscreenEnabled = forceFeedbackRecoilProfileDTOOrgninal.triggerOnscreenEnabled;
            realtimeReportingPlayer.forceFeedbackRecoilProfileDTO.triggerOffscreenEnabled = forceFeedbackRecoilProfileDTOOrgninal.triggerOffscreenEnabled;

            finishedAimtrakRealTimeControlsThread = true;
            Thread.Sleep(1);
        }


        /// <summary>
        /// Called on every released poll of the controller thread. With rapid rate enabled, it
        /// halts real-time rapid fire until StartRealTimeRecoilRate is called again.
        /// </summary>
        private void TriggerReleaseStop(RealtimeReportingPlayer realtimeReportingPlayer)
        {
            //reset rapid rate
            if (realtimeReportingPlayer.rapidRateDelayEnabled)
            {
                StopRealTimeRecoilRate();
            }
        }


        /// <summary>
        /// Stops any previous rapid-rate thread first, so only one loop writes rapidRateDelay.
        /// </summary>
        public void StartRapidRateDelayThread(RealtimeReportingPlayer realtimeReportingPlayer)
        {
            StopRapidRateDelayThread();
            rapidRateDelayThread = new Thread(() => RapidRateDelayThread(realtimeReportingPlayer));
            rapidRateDelayThread.IsBackground = true;
            rapidRateDelayThread.Start();
        }

        public void StopRapidRateDelayThread()
        {
            stopRapidRateDelayThread = true;
            while (!finishedRapidRateDelayThread)
            {
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Turns the spacing between update requests into an extra delay. With threshold 500, two
        /// requests 200 ms apart give 500 - 200 = 300. A gap of the threshold or more, or of a
        /// minute or more, leaves the delay unchanged in that pass. While the release flag is set,
        /// the delay is held at 0 and pending requests wait.
        /// </summary>
        public void RapidRateDelayThread(RealtimeReportingPlayer realtimeReportingPlayer)
        {
            finishedRapidRateDelayThread = false;
            stopRapidRateDelayThread = false;

            // Starts at thread launch, so the idle branch sees a fresh click time until the first
            // real request arrives.
            DateTime lastPhysicalClick = DateTime.Now;

            while (true)
            {
                if (stopRapidRateDelayThread || realtimeReportingPlayer.disableDevice)
                {
                    break;
                }

                if (realtimeReportingPlayer.triggerReleasedSinceLastCheck)
                {
                    realtimeReportingPlayer.rapidRateDelay = 0;
                }
                else if (realtimeReportingPlayer.updateRapidRateDelay)
                {
                    lastPhysicalClick = DateTime.Now;
                    realtimeReportingPlayer.updateRapidRateDelay = false;
                    // The previous request time is stored on the player, so the spacing carries
                    // over across restarts of this thread.
                    TimeSpan timeSinceLastTrigger = DateTime.Now - realtimeReportingPlayer.rapidRateDelayTimeLast;
                    int activeSpeed = -1;
                    if (timeSinceLastTrigger.TotalMinutes < 1)
                    {
                        activeSpeed = (int)timeSinceLastTrigger.TotalMilliseconds;
                    }
                    realtimeReportingPlayer.rapidRateDelayTimeLast = DateTime.Now;
                    if (activeSpeed > 0 && activeSpeed < realtimeReportingPlayer.rapidRateDelayThreshold)//minimum active speed
                    {
                        int rapidRateDelay = realtimeReportingPlayer.rapidRateDelayThreshold - activeSpeed;//inverted the speed
                        realtimeReportingPlayer.rapidRateDelay = rapidRateDelay;
                    }
                }
                else
                {
                    // Between requests, the delay is cleared once more than the threshold has
                    // passed since the last request, or once a minute has passed.
                    TimeSpan timeSinceLastPhysicalClick = DateTime.Now - lastPhysicalClick;
                    int activeSpeed = -1;
                    if (timeSinceLastPhysicalClick.TotalMinutes < 1)
                    {
                        activeSpeed = (int)timeSinceLastPhysicalClick.TotalMilliseconds;
                        if (activeSpeed > 0 && activeSpeed > realtimeReportingPlayer.rapidRateDelayThreshold)//minimum active speed
                        {
                            realtimeReportingPlayer.rapidRateDelay = 0;
                        }
                    }
                    else
                    {
                        realtimeReportingPlayer.rapidRateDelay = 0;
                    }

                }



                Thread.Sleep(1);
            }
            // Set as the loop exits. Unlike the other loops, no sleep follows.
            finishedRapidRateDelayThread = true;
        }

    }
}
