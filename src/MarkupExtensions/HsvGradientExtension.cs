/*
 * Markup extensions that let XAML write values inline: HSV gradient parameters, grid lengths,
 * integers, doubles, intervals and thicknesses. Each extension stores its value when it is
 * constructed or when its properties are set, and ProvideValue hands that value back unchanged.
 * The exception is the conversion variant, which builds gradient stops when ProvideValue is
 * called.
 */
namespace GARTARO.C1.UI.Framework.MarkupExtensions
{
  using System;
  using System.Text.RegularExpressions;
  using System.Windows;
  using System.Windows.Markup;

  using ValueConverters;

  public class HsvGradientExtension : MarkupExtension
  {
    public HsvGradientExtension()
    {
    }

    public HsvGradientExtension(float argH1, float argH2, float argS1, float argS2, float argV1, float argV2)
    {
      H1 = argH1;
      H2 = argH2;
      S1 = argS1;
      S2 = argS2;
      V1 = argV1;
      V2 = argV2;
    }

    public float H1 { get; set; }
    public float H2 { get; set; }
    public float S1 { get; set; }
    public float S2 { get; set; }
    public float V1 { get; set; }
    public float V2 { get; set; }

    /// <summary>
    /// Returns the extension itself, so the target property receives this object with its six
    /// values rather than a converted result.
    /// </summary>
    public override object ProvideValue(IServiceProvider serviceProvider)
    {
      return this;
    }
  }

  public class HsvGradientWithConversionExtension : HsvGradientExtension
  {
    public HsvGradientWithConversionExtension()
    {
    }

    public HsvGradientWithConversionExtension(float argH1, float argH2, float argS1, float argS2, float argV1, float argV2)
    {
      H1 = argH1;
      H2 = argH2;
      S1 = argS1;
      S2 = argS2;
      V1 = argV1;
      V2 = argV2;
    }

    public override object ProvideValue(IServiceProvider argServiceProvider)
    {
      // Passes the six values and a fixed 2 to GenerateGradientStops and returns whatever it
      // produces, at XAML load time.
      return GradientStopsFromHsvConverter.GenerateGradientStops(H1, H2, S1, S2, V1, V2, 2);
    }
  }

  public sealed class GridLengthExtension : MarkupExtension
  {
    public GridLength Value { get; set; }

    /// <summary>
    /// argValue must not be null. "auto" in any letter case gives Auto and any text containing "*"
    /// gives Star. Anything else is parsed as a pixel value with the current culture, falling back
    /// to default(GridLength) when parsing fails.
    /// </summary>
    public GridLengthExtension(string argValue)
    {
      if (argValue.ToLowerInvariant() == "auto")
      {
        Value = new GridLength(1, GridUnitType.Auto);
      }
      else
      {
        var match = m_isStarRegex.Match(argValue);
        if (match.Success)
        {
          var starVal = 1.0;
          // Only whole-number prefixes starting with 1-9 are captured. "3*" gives 3 star, while
          // "*", "0*" and "2.5*" leave the group empty and fall back to 1 star.
          if (double.TryParse(match.Groups[1].Value, out var outVal))
            starVal = outVal;

          Value = new GridLength(starVal, GridUnitType.Star);
        }
        else
        {
          Value = double.TryParse(argValue, out var value) ? new GridLength(value) : default;
        }
      }
    }

    /// <summary>
    /// Field initializers run before the constructor body, so this regex is ready in the string
    /// constructor even though it is declared below it.
    /// </summary>
    private Regex m_isStarRegex = new Regex(@"(^[1-9][0-9]*)*\*");

    public GridLengthExtension(double argValue)
    {
      Value = new GridLength(argValue);
    }

    public GridLengthExtension(GridLength argValue)
    {
      Value = argValue;
    }

    public override object ProvideValue(IServiceProvider argServiceProvider)
    {
      return Value;
    }
  }

  public sealed class Int32Extension : MarkupExtension
  {
    public int Value { get; set; }

    /// <summary>
    /// Takes its number as the positional argument and returns it boxed as an int.
    /// </summary>
    public Int32Extension(int argValue)
    {
      Value = argValue;
    }

    public override object ProvideValue(IServiceProvider argServiceProvider)
    {
      return Value;
    }
  }

  public sealed class DoubleExtension : MarkupExtension
  {
    public double Value { get; set; }

    public DoubleExtension(double argValue)
    {
      Value = argValue;
    }

    public override object ProvideValue(IServiceProvider argServiceProvider)
    {
      return Value;
    }
  }

  public sealed class IntervalExtension : MarkupExtension
  {
    public double Lower { get; set; }

    public double Upper { get; set; }

    public override object ProvideValue(IServiceProvider argServiceProvider)
    {
      // Lower and Upper are returned as a Tuple<double, double> in that order, with no check that
      // Lower <= Upper.
      return new Tuple<double, double>(Lower, Upper);
    }
  }


  public sealed class ThicknessExtension : MarkupExtension
  {
    public Thickness Value { get; set; }

    public ThicknessExtension(double argUniformThickness)
    {
      Value = new Thickness(argUniformThickness);
    }

    public ThicknessExtension(double argHoriValue, double argVertValue)
    {
      // Horizontal goes to left and right, vertical to top and bottom: (4, 2) gives Left 4, Top 2,
      // Right 4, Bottom 2.
      Value = new Thickness(argHoriValue, argVertValue, argHoriValue, argVertValue);
    }

    public ThicknessExtension(double argLeft, double argTop, double argRight, double argBottom)
    {
      Value = new Thickness(argLeft, argTop, argRight, argBottom);
    }

    public override object ProvideValue(IServiceProvider argServiceProvider)
    {
      return Value;
    }
  }
}
