/*
 * Builds one ColoredUI and gives that same instance to three clients, each of which calls one of
 * its three methods. Main calls them in blue, red, green order, printing BlueMethod, RedMethod,
 * GreenMethod.
 */
using System;

namespace ISP_Violation
{
  class Program
  {
    static void Main(string[] args)
    {
      ColoredUI coloredUI = new ColoredUI();
      BlueClient blueClient = new BlueClient(coloredUI);
      RedClient redClient = new RedClient(coloredUI);
      GreenClient greenClient = new GreenClient(coloredUI);

      blueClient.Call();
      redClient.Call();
      greenClient.Call();
    }
  }

  public class BlueClient
  {
    /// <summary>
    /// Typed as the whole IColoredUI though Call uses only BlueMethod, so any replacement must
    /// implement all three methods.
    /// </summary>
    private IColoredUI ui;

    public BlueClient(IColoredUI ui)
    {
      this.ui = ui;
    }

    public void Call()
    {
      ui.BlueMethod();
    }
  }

  public class RedClient
  {
    private IColoredUI ui;

    public RedClient(IColoredUI ui)
    {
      this.ui = ui;
    }

    public void Call()
    {
      ui.RedMethod();
    }
  }

  public class GreenClient
  {
    private IColoredUI ui;

    public GreenClient(IColoredUI ui)
    {
      this.ui = ui;
    }

    public void Call()
    {
      ui.GreenMethod();
    }
  }

  public class ColoredUI : IColoredUI
  {
    public void BlueMethod()
    {
      Console.WriteLine("BlueMethod");
    }

    public void RedMethod()
    {
      Console.WriteLine("RedMethod");
    }

    public void GreenMethod()
    {
      Console.WriteLine("GreenMethod");
    }
  }

  /// <summary>
  /// Every implementer must supply all three methods.
  /// </summary>
  public interface IColoredUI
  {
    void BlueMethod();
    void RedMethod();
    void GreenMethod();
  }
}
