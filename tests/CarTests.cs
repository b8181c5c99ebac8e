/*
 * Drives the car scene TestScene2 with scripted touches, mouse presses, axis values and forced
 * rpm, then reads the wheel colliders, the GUI textures, the speedometer text and the engine
 * audio. Each test starts a fresh Game, loads the scene and runs frames before it asserts. Touch
 * tests cover the gas, reverse and brake buttons and the on-screen wheel. Tests built with desktop
 * set cover the keyboard axes, the mouse wheel and a retry after the countdown.
 */
using UnityEngine;
using Xunit;

public class CarTests
{
    /// <summary>
    /// A negative rpm still gives a positive reading, and 774 and 780 rpm, only six apart, read 78
    /// and 80 km/h.
    /// </summary>
    [Theory]
    [InlineData("-100", "10 km/h")]
    [InlineData("774", "78 km/h")]
    [InlineData("780", "80 km/h")]
    public void TheSpeedometerShowsSeventyPercentOfTheRearWheelsSpeedUpToEighty(string rpm, string shown)
    {
        new Game().Do("load TestScene2", "rpm " + rpm, "frames 1");
        Assert.Equal(shown, Game.Find<GUIText>("hiz").text);
    }

    [Fact]
    public void GasDrivesTheRearWheelsForwardOrInReverse()
    {
        // After two frames of held gas, both rear wheels carry the same forward torque of 150.
        var game = new Game().Do("load TestScene2", "touch 0 gasButton Began", "frames 2");
        Assert.Equal(150, Game.Find<WheelCollider>("RL").motorTorque);
        Assert.Equal(150, Game.Find<WheelCollider>("RR").motorTorque);

        // Gas is released before the reverse button is tapped, then pressed again. That second
        // press drives in reverse: torque is -150, gearR shows instead of gearF, and the objects
        // rr and rl are inactive.
        game.Do("touch 0 gasButton Ended", "touch 1 rbutton Began", "frames 1", "touch 1 rbutton Ended", "touch 0 gasButton Began", "frames 2");
        Assert.True(Game.Shows("gearR"));
        Assert.False(Game.Shows("gearF"));
        Assert.Equal(-150, Game.Find<WheelCollider>("RL").motorTorque);
        Assert.False(Player.scene.Find(o => o.name == "rr").active || Player.scene.Find(o => o.name == "rl").active);
    }

    [Fact]
    public void TheBrakeHoldsTheRearWheelsAndHidesTheGlassesUntilReleased()
    {
        // Holding the brake sets 50 brake torque on the rear wheel and deactivates both glass
        // objects.
        var game = new Game().Do("load TestScene2", "touch 0 brakeButton Began", "frames 2");
        Assert.Equal(50, Game.Find<WheelCollider>("RR").brakeTorque);
        Assert.False(Player.scene.Find(o => o.name == "rglass").active || Player.scene.Find(o => o.name == "lglass").active);

        // One frame after release, the brake torque is back to 0 and both glasses are active
        // again.
        game.Do("touch 0 brakeButton Ended", "frames 1");
        Assert.Equal(0, Game.Find<WheelCollider>("RR").brakeTorque);
        Assert.True(Player.scene.Find(o => o.name == "rglass").active && Player.scene.Find(o => o.name == "lglass").active);
    }

    [Fact]
    public void NoTorqueAtTheSpeedLimit()
    {
        // Forcing 700 rpm while gas is held leaves no motor torque.
        new Game().Do("load TestScene2", "touch 0 gasButton Began", "rpm 700", "frames 2");
        Assert.Equal(0, Game.Find<WheelCollider>("RL").motorTorque);
    }

    [Fact]
    public void TheGearShiftsAtTheEngineLimitsAndThePitchFollowsUpToTwo()
    {
        // At 600 rpm the car is in gear 1 with pitch 1.6. Pitch is compared to four decimal
        // places.
        var game = new Game().Do("load TestScene2", "rpm 600", "frames 1");
        var car = Game.Find<CarControleScript>();
        Assert.Equal(1, car.CurrentGear);
        Assert.Equal(1.6f, Game.Find<AudioSource>().pitch, 4);

        // Dropping to 150 rpm shifts down to gear 0 and lowers the pitch to 0.625.
        game.Do("rpm 150", "frames 1");
        Assert.Equal(0, car.CurrentGear);
        Assert.Equal(0.625f, Game.Find<AudioSource>().pitch, 4);

        // At 2000 rpm the pitch is exactly 2, the ceiling the test name gives.
        game.Do("rpm 2000", "frames 1");
        Assert.Equal(2, Game.Find<AudioSource>().pitch);
    }

    /// <summary>
    /// The steer angle is the wheel turn divided by a speed-dependent divisor. A 90 degree turn
    /// gives 90/15 = 6 degrees at rest and 90/23, about 3.913, at 800 rpm.
    /// </summary>
    [Theory]
    [InlineData("0", 15)]
    [InlineData("400", 18)]
    [InlineData("800", 23)]
    public void AFingerTurnsTheWheelAndTheFrontWheelsFollowBySpeed(string rpm, float divisor)
    {
        // The wheel's centre is at (198.4, 200); the finger starts at its top and goes to its right.
        new Game().Do("load TestScene2", "rpm " + rpm, "frames 1", "touch 1 198.4 330 Began", "frames 1", "touch 1 300 200 Moved", "frames 2");
        // A quarter turn clockwise reads as +90 degrees.
        Assert.Equal(90, Game.WheelTurn, 3);
        Assert.Equal(90 / divisor, Game.Find<WheelCollider>("FL").steerAngle, 3);
        Assert.Equal(90 / divisor, Game.Find<WheelCollider>("FR").steerAngle, 3);
    }

    [Fact]
    public void TheWheelStopsAtFiveHundredAndReturnsWhenReleased()
    {
        // The finger begins on the wheel's top, so its later Moved points turn the wheel.
        var game = new Game().Do("load TestScene2", "touch 1 198.4 330 Began", "frames 1");
        // Round and round: right, bottom, left, top, right, bottom.
        foreach (var point in new[] { "300 200", "199 100", "100 200", "198 330", "300 200", "199 100" })
            game.Do("touch 1 " + point + " Moved", "frames 1");
        game.Do("frames 1");
        // Six quarter turns would be 540 degrees, but the turn stops at 500. With the at-rest
        // divisor of 15, that gives about 33.333 degrees of steer.
        Assert.Equal(500 / 15f, Game.Find<WheelCollider>("FL").steerAngle, 3);

        // After release, 130 frames bring the wheel and the steer angle back to exactly 0.
        game.Do("touch 1 199 100 Ended", "frames 130");
        Assert.Equal(0, Game.WheelTurn);
        Assert.Equal(0, Game.Find<WheelCollider>("FL").steerAngle);
    }

    [Fact]
    public void OnlyAFingerThatBeginsOnTheWheelTurnsIt()
    {
        // Finger 1 begins at (600, 200), off the wheel. Finger 2 only ever reports Moved, never
        // Began, so neither finger turns the wheel, even when passing its top and right.
        new Game().Do("load TestScene2", "touch 1 600 200 Began", "frames 1", "touch 1 300 200 Moved", "touch 2 198.4 330 Moved", "frames 1", "touch 2 300 200 Moved", "frames 1");
        Assert.Equal(0, Game.WheelTurn);
    }

    [Fact]
    public void TheKeyboardCarDrivesBrakesAndSteersFromTheAxes()
    {
        // With no axis input, the desktop car holds 20 brake torque on the rear wheel.
        var game = new Game(desktop: true).Do("load TestScene2", "frames 1");
        Assert.Equal(20, Game.Find<WheelCollider>("RL").brakeTorque);

        // Full vertical axis gives 50 motor torque and releases the brake. Half the horizontal
        // axis gives 20 degrees of steer.
        game.Do("axis Vertical 1", "axis Horizontal 0.5", "frames 1");
        Assert.Equal(50, Game.Find<WheelCollider>("RL").motorTorque);
        Assert.Equal(0, Game.Find<WheelCollider>("RL").brakeTorque);
        Assert.Equal(20, Game.Find<WheelCollider>("FL").steerAngle);

        // At 1100 rpm the motor torque drops to 0 while the axis is still held.
        game.Do("rpm 1100", "frames 1");
        Assert.Equal(0, Game.Find<WheelCollider>("RR").motorTorque);
    }

    [Fact]
    public void TheKeyboardCarDrivesAgainAfterTheCountdownsRetry()
    {
        // The countdown shows 0:00 with the failure menu at 2950 frames. Cycle restarts the scene,
        // and the Ended touch lifts finger 0. Fifty frames later the axis drives again and the
        // clock shows 0:59.
        new Game(desktop: true).Do("load TestScene2", "frames 2950", "touch 0 cycle Began", "frames 1", "touch 0 1 1 Ended", "axis Vertical 1", "frames 50");
        Assert.Equal(50, Game.Find<WheelCollider>("RL").motorTorque);
        Assert.Equal("0:59", Game.Find<GUIText>("sayac").text);
    }

    [Fact]
    public void TheMouseTurnsTheDesktopWheelOnlyWhenPressedOnIt()
    {
        // The desktop wheel's centre is at (1077, 203).
        var game = new Game(desktop: true).Do("load TestScene2", "mouse 600 320 down", "frames 1", "mouse 1180 203", "frames 1");
        Assert.Equal(0, Game.WheelTurn);

        // A press at (1077, 320), straight above the centre, followed by a move to (1180, 203) is
        // a quarter turn.
        game.Do("mouse 600 320 up", "frames 1", "mouse 1077 320 down", "frames 1", "mouse 1180 203", "frames 1");
        Assert.Equal(90, Game.WheelTurn, 3);

        // After release, 24 frames return the desktop wheel to 0.
        game.Do("mouse 1180 203 up", "frames 1", "frames 23");
        Assert.Equal(0, Game.WheelTurn);
    }
}
