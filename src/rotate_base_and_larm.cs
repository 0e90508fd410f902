/*
 * Turns one motor back 80 degrees, swings a second motor out and only partly back, returns the
 * first motor, then writes a completion marker line to a text file.
 */
using Microsoft.SmallBasic.Library;
using SmallBasicEV3Extension;

sealed class _SmallBasicProgram
{
    private static Primitive port_midc;
    private static Primitive port_larm;
    private static Primitive degrees;

    internal static void _Main()
    {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        port_midc = (Primitive)"2C";
        port_larm = (Primitive)"2D";
        // The value 98 is used twice: the first larm move runs 98 + 360 = 458 degrees and the
        // return runs only 98, so larm ends one full turn away from its start.
        degrees = (Primitive)98.0;
        // Negative speed turns midc in reverse for 80 degrees; the final move undoes this with
        // speed +30 over the same 80 degrees.
        SmallBasicEV3Extension.Motor.Move(
            port_midc,
            (Primitive)0.0 - (Primitive)30.0,
            (Primitive)80.0,
            (Primitive)"False"
        );
        degrees = degrees + (Primitive)360.0;
        // move larm by already determined rotations
        SmallBasicEV3Extension.Motor.Move(
            port_larm,
            (Primitive)0.0 - (Primitive)40.0,
            degrees,
            (Primitive)"True"
        );
        
        degrees = (Primitive)98.0;
        SmallBasicEV3Extension.Motor.Move(
            port_larm,
            (Primitive)40.0,
            degrees,
            (Primitive)"True"
        );
        // move robot back to initial
        SmallBasicEV3Extension.Motor.Move(
            port_midc,
            (Primitive)30.0,
            (Primitive)80.0,
            (Primitive)"True"
        );
        
        Microsoft.SmallBasic.Library.File.WriteLine(
            (Primitive)"C:\\Users\\robouser\\Desktop\\Rubik'sCubeSolverPROJECT\\EV3 small basic\\attempt.txt",
            (Primitive)1.0,
            (Primitive)"done3"
        );
        Microsoft.SmallBasic.Library.Program.End();
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
}
