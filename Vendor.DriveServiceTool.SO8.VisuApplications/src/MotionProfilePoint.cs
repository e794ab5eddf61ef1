/*
 * Holds one point of a motion profile: its position, a velocity in per mill, an absolute velocity,
 * a wait time, a flag, a text, and values derived from these. The constructor fills the given
 * inputs and derives CalculatedVelocity from them. CalculatedTime and the two draw coordinates are
 * never set here, so they stay zero until a caller assigns them.
 */
using System;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
  public class MotionProfilePoint
  {
    private int position;
    private int velocityPermill;
    private int waitTime;
    private bool hpactive;
    private int velocity;
    /// <summary>
    /// Derived once in the constructor and not updated when Velocity or VelocityPermill change
    /// later.
    /// </summary>
    private double calculatedVelocity;
    private double calculatedTime;
    /// <summary>
    /// The empty default is replaced by whatever txt the constructor receives, including null.
    /// </summary>
    private string text = "";
    private int drawXValue;
    private int drawYValue;

    public int Position
    {
      get
      {
        return this.position;
      }

      set
      {
        this.position = value;
      }
    }

    public int VelocityPermill
    {
      get
      {
        return this.velocityPermill;
      }

      set
      {
        this.velocityPermill = value;
      }
    }

    public int WaitTime
    {
      get
      {
        return this.waitTime;
      }

      set
      {
        this.waitTime = value;
      }
    }

    public bool HPActive
    {
      get
      {
        return this.hpactive;
      }

      set
      {
        this.hpactive = value;
      }
    }

    public int Velocity
    {
      get
      {
        return this.velocity;
      }

      set
      {
        this.velocity = value;
      }
    }

    public double CalculatedVelocity
    {
      get
      {
        return this.calculatedVelocity;
      }

      set
      {
        this.calculatedVelocity = value;
      }
    }

    public double CalculatedTime
    {
      get
      {
        return this.calculatedTime;
      }

      set
      {
        this.calculatedTime = value;
      }
    }

    public string Text
    {
      get
      {
        return this.text;
      }

      set
      {
        this.text = value;
      }
    }

    public int DrawXValue
    {
      get
      {
        return drawXValue;
      }

      set
      {
        drawXValue = value;
      }
    }

    public int DrawYValue
    {
      get
      {
        return drawYValue;
      }

      set
      {
        drawYValue = value;
      }
    }

    public MotionProfilePoint(int pos, int velPermill, int vel, int waittime, bool hpactive, string txt)
    {
      this.Position = pos;
      this.VelocityPermill = velPermill;
      this.Velocity = vel;
      this.WaitTime = waittime;
      this.HPActive = hpactive;
      // The product is taken in integers and then divided by a double, so fractions survive: vel
      // 3, per mill 500 gives 1500 / 1000.0 = 1.5.
      this.CalculatedVelocity = vel * VelocityPermill / Convert.ToDouble(1000);
      this.Text = txt;
    }
  }
}
