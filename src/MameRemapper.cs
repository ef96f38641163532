using System;

namespace BranoLix_v2_Pro_Utility
{
    partial class MameRemapper
    {
        /// <summary>
        /// Every mapping field starts as an empty string rather than null. String operations on a
        /// field that was never assigned therefore do not throw a NullReferenceException. Each
        /// player block repeats the same naming pattern, so a new control type needs one field
        /// added per player, with matching names.
        /// </summary>
        String p1_Lightgun_x = "";
        String p1_Lightgun_x_Inc = "";
        /// <summary>
        /// The Inc and Dec fields keep a digital increment and decrement binding for the same axis.
        /// They sit beside the plain axis field, so an axis can hold an analog binding and a pair
        /// of digital bindings at once.
        /// </summary>
        String p1_Lightgun_x_Dec = "";
        String p1_Lightgun_y = "";
        String p1_Lightgun_y_Inc = "";
        String p1_Lightgun_y_Dec = "";
        String p1_ad_stick_x = "";
        String p1_ad_stick_x_Inc = "";
        String p1_ad_stick_x_Dec = "";
        String p1_ad_stick_y = "";
        String p1_ad_stick_y_Inc = "";
        String p1_ad_stick_y_Dec = "";
        String p1_trackball_x = "";
        String p1_trackball_x_Inc = "";
        String p1_trackball_x_Dec = "";
        String p1_trackball_y = "";
        String p1_trackball_y_Inc = "";
        String p1_trackball_y_Dec = "";
        /// <summary>
        /// For dial and paddle the Dec field is declared before Inc, while the other axes list Inc
        /// first. Declaration order has no effect on name-based access, but code that depends on
        /// field order would read these two pairs in reverse.
        /// </summary>
        String p1_dial = "";
        String p1_dial_Dec = "";
        String p1_dial_Inc = "";
        String p1_paddle = "";
        String p1_paddle_Dec = "";
        String p1_paddle_Inc = "";
        /// <summary>
        /// Pedals have only an Inc field and no Dec field. A pedal binding therefore moves the axis
        /// in one direction only, and a generic routine that expects an Inc and Dec pair per axis
        /// has no Dec to fill here.
        /// </summary>
        String p1_Pedal1 = "";
        String p1_Pedal1_Inc = "";
        String p1_Pedal2 = "";
        String p1_Pedal2_Inc = "";
        String p1_Joystick_Up = "";
        String p1_Joystick_Down = "";
        String p1_Joystick_Left = "";
        String p1_Joystick_Right = "";
        /// <summary>
        /// Each player gets exactly six buttons. A seventh button would need a new field in all six
        /// player blocks.
        /// </summary>
        String p1_Button1 = "";
        String p1_Button2 = "";
        String p1_Button3 = "";
        String p1_Button4 = "";
        String p1_Button5 = "";
        String p1_Button6 = "";
        String p1_Start = "";
        String p1_Coin = "";
        String p2_Lightgun_x = "";
        String p2_Lightgun_x_Inc = "";
        String p2_Lightgun_x_Dec = "";
        String p2_Lightgun_y = "";
        String p2_Lightgun_y_Inc = "";
        String p2_Lightgun_y_Dec = "";
        String p2_ad_stick_x = "";
        String p2_ad_stick_x_Inc = "";
        String p2_ad_stick_x_Dec = "";
        String p2_ad_stick_y = "";
        String p2_ad_stick_y_Inc = "";
        String p2_ad_stick_y_Dec = "";
        String p2_trackball_x = "";
        String p2_trackball_x_Inc = "";
        String p2_trackball_x_Dec = "";
        String p2_trackball_y = "";
        String p2_trackball_y_Inc = "";
        String p2_trackball_y_Dec = "";
        String p2_dial = "";
        String p2_dial_Dec = "";
        String p2_dial_Inc = "";
        String p2_paddle = "";
        String p2_paddle_Dec = "";
        String p2_paddle_Inc = "";
        String p2_Pedal1 = "";
        String p2_Pedal1_Inc = "";
        String p2_Pedal2 = "";
        String p2_Pedal2_Inc = "";
        String p2_Joystick_Up = "";
        String p2_Joystick_Down = "";
        String p2_Joystick_Left = "";
        String p2_Joystick_Right = "";
        String p2_Button1 = "";
        String p2_Button2 = "";
        String p2_Button3 = "";
        String p2_Button4 = "";
        String p2_Button5 = "";
        String p2_Button6 = "";
        String p2_Start = "";
        String p2_Coin = "";
        String p3_Lightgun_x = "";
        String p3_Lightgun_x_Inc = "";
        String p3_Lightgun_x_Dec = "";
        String p3_Lightgun_y = "";
        String p3_Lightgun_y_Inc = "";
        String p3_Lightgun_y_Dec = "";
        String p3_ad_stick_x = "";
        String p3_ad_stick_x_Inc = "";
        String p3_ad_stick_x_Dec = "";
        String p3_ad_stick_y = "";
        String p3_ad_stick_y_Inc = "";
        String p3_ad_stick_y_Dec = "";
        String p3_trackball_x = "";
        String p3_trackball_x_Inc = "";
        String p3_trackball_x_Dec = "";
        String p3_trackball_y = "";
        String p3_trackball_y_Inc = "";
        String p3_trackball_y_Dec = "";
        String p3_dial = "";
        String p3_dial_Dec = "";
        String p3_dial_Inc = "";
        String p3_paddle = "";
        String p3_paddle_Dec = "";
        String p3_paddle_Inc = "";
        String p3_Pedal1 = "";
        String p3_Pedal1_Inc = "";
        String p3_Pedal2 = "";
        String p3_Pedal2_Inc = "";
        String p3_Joystick_Up = "";
        String p3_Joystick_Down = "";
        String p3_Joystick_Left = "";
        String p3_Joystick_Right = "";
        String p3_Button1 = "";
        String p3_Button2 = "";
        String p3_Button3 = "";
        String p3_Button4 = "";
        String p3_Button5 = "";
        String p3_Button6 = "";
        String p3_Start = "";
        String p3_Coin = "";
        /// <summary>
        /// Player 4 starts with the analog stick because it has no light gun or trackball fields.
        /// The rest of its block follows the same order as players 1 to 3.
        /// </summary>
        String p4_ad_stick_x = "";
        String p4_ad_stick_x_Inc = "";
        String p4_ad_stick_x_Dec = "";
        String p4_ad_stick_y = "";
        String p4_ad_stick_y_Inc = "";
        String p4_ad_stick_y_Dec = "";
        String p4_dial = "";
        String p4_dial_Dec = "";
        String p4_dial_Inc = "";
        String p4_paddle = "";
        String p4_paddle_Dec = "";
        String p4_paddle_Inc = "";
        String p4_Pedal1 = "";
        String p4_Pedal1_Inc = "";
        String p4_Pedal2 = "";
        String p4_Pedal2_Inc = "";
        String p4_Joystick_Up = "";
        String p4_Joystick_Down = "";
        String p4_Joystick_Left = "";
        String p4_Joystick_Right = "";
        String p4_Button1 = "";
        String p4_Button2 = "";
        String p4_Button3 = "";
        String p4_Button4 = "";
        String p4_Button5 = "";
        String p4_Button6 = "";
        String p4_Start = "";
        String p4_Coin = "";
        /// <summary>
        /// Player 5 follows the same reduced layout as player 4.
        /// </summary>
        String p5_ad_stick_x = "";
        String p5_ad_stick_x_Inc = "";
        String p5_ad_stick_x_Dec = "";
        String p5_ad_stick_y = "";
        String p5_ad_stick_y_Inc = "";
        String p5_ad_stick_y_Dec = "";
        String p5_dial = "";
        String p5_dial_Dec = "";
        String p5_dial_Inc = "";
        String p5_paddle = "";
        String p5_paddle_Dec = "";
        String p5_paddle_Inc = "";
        String p5_Pedal1 = "";
        String p5_Pedal1_Inc = "";
        String p5_Pedal2 = "";
        String p5_Pedal2_Inc = "";
        String p5_Joystick_Up = "";
        String p5_Joystick_Down = "";
        String p5_Joystick_Left = "";
        String p5_Joystick_Right = "";
        String p5_Button1 = "";
        String p5_Button2 = "";
        String p5_Button3 = "";
        String p5_Button4 = "";
        String p5_Button5 = "";
        String p5_Button6 = "";
        String p5_Start = "";
        String p5_Coin = "";
        /// <summary>
        /// Player 6 follows the same reduced layout as players 4 and 5. It is the last player this
        /// class holds.
        /// </summary>
        String p6_ad_stick_x = "";
        String p6_ad_stick_x_Inc = "";
        String p6_ad_stick_x_Dec = "";
        String p6_ad_stick_y = "";
        String p6_ad_stick_y_Inc = "";
        String p6_ad_stick_y_Dec = "";
        String p6_dial = "";
        String p6_dial_Dec = "";
        String p6_dial_Inc = "";
        String p6_paddle = "";
        String p6_paddle_Dec = "";
        String p6_paddle_Inc = "";
        String p6_Pedal1 = "";
        String p6_Pedal1_Inc = "";
        String p6_Pedal2 = "";
        String p6_Pedal2_Inc = "";
        String p6_Joystick_Up = "";
        String p6_Joystick_Down = "";
        String p6_Joystick_Left = "";
        String p6_Joystick_Right = "";
        String p6_Button1 = "";
        String p6_Button2 = "";
        String p6_Button3 = "";
        String p6_Button4 = "";
        String p6_Button5 = "";
        String p6_Button6 = "";
        String p6_Start = "";
        String p6_Coin = "";
     }
}
