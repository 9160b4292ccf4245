/*
 * Static helpers that parse an amount and a percentage from strings with Convert.ToSingle, so
 * under the current culture's number format, and return a float rounded to 2 decimals with
 * Math.Round's default to-even midpoint rule. Any parse or conversion failure is caught and
 * returns 0, so a 0 result cannot be told apart from a real zero.
 */
using System;
using System.Data.SqlClient;

internal sealed class PriceCalculator
{
    public PriceCalculator() { }

    public static float ExcludeTax(string urunadet, string kdv)
    {
        try
        {
            float matrah1 = 0;
            float matrah2 = 0;
            matrah1 = Convert.ToSingle(urunadet);
            matrah2 = Convert.ToSingle(kdv);
            // The divisor is 1 + rate/100: urunadet 118 and kdv 18 give 118 / 1.18 = 100.
            matrah2 = Convert.ToSingle(1 + (Convert.ToSingle(kdv) / 100));
            matrah1 /= matrah2;
            matrah1 = Convert.ToSingle(Math.Round(matrah1, 2));
            return matrah1;
        }
        catch (Exception)
        {
            return 0;
        }
        
    }

    /// <summary>
    /// Returns the part of a gross amount that is the percentage: 118 at 18 gives 118 - 100 = 18.
    /// </summary>
    public static float TaxAmount(string urunadet, string kdv)
    {
        try
        {
            float matrah1 = 0;
            float matrah2 = 0;
            float matrah3 = 0;
            matrah1 = Convert.ToSingle(urunadet);
            matrah2 = Convert.ToSingle(kdv);
            matrah2 = Convert.ToSingle(1 + (Convert.ToSingle(matrah2) / 100));
            matrah3 = matrah1 / matrah2;
            matrah3 = matrah1 - matrah3;
            return Convert.ToSingle(Math.Round(matrah3, 2));
        }
        catch (Exception)
        {
    	    return 0;
        }
    }

    /// <summary>
    /// Returns the percentage of the amount: 200 at 18 gives 200 * 0.18 = 36.
    /// </summary>
    public static float PercentageAmount(string urunadet, string kdv)
    {
        try
        {
              float kdvhes1 = 0;
              float kdvhes2 = 0;
              float kdvhes3 = 0;
              kdvhes1 = Convert.ToSingle(urunadet);
              kdvhes2 = Convert.ToSingle(kdv);
              kdvhes2 = Convert.ToSingle(kdvhes2 / 100);
              kdvhes3 = kdvhes1 * kdvhes2;
              return Convert.ToSingle(Math.Round(kdvhes3, 2));
        }
        catch (Exception)
        {
    	    return 0;
        }
      
    }

    /// <summary>
    /// Returns the amount plus its percentage: 200 at 18 gives 200 + 36 = 236.
    /// </summary>
    public static float AddPercentage(string urunadet, string kdv)
    {
            try
            {
                    float genelhes1 = 0;
                    float genelhes2 = 0;
                    float genelhes3 = 0;
                    genelhes1 = Convert.ToSingle(urunadet);
                    genelhes2 = Convert.ToSingle(kdv);
                    genelhes2 = Convert.ToSingle(genelhes2 / 100);
                    genelhes3 = genelhes1 * genelhes2;
                    return Convert.ToSingle(Math.Round((genelhes1 + genelhes3), 2));
              }
              catch (Exception)
              {
    	     return 0;
              }
    }

    /// <summary>
    /// Only rounds urunadet; kdv is accepted but never read.
    /// </summary>
    public static float RoundValue(string urunadet, string kdv)
    {
        try
        {
            float convert_1 = 0;
            convert_1 = Convert.ToSingle(urunadet);
            return Convert.ToSingle(Math.Round(convert_1, 2));
        }
        catch (Exception)
        {
            return 0;
        }
    }

    /// <summary>
    /// Same product as PercentageAmount with the operands in the other order: 18 * 200 / 100 = 36.
    /// </summary>
    public static float PercentageAmountReversed(string urunadet, string kdv)
    {
        try
        {
            float convert_1 = 0;
            float convert_2 = 0;
            convert_2 = Convert.ToSingle(urunadet);
            convert_1 = Convert.ToSingle(kdv);
            return Convert.ToSingle(Math.Round((convert_1 * convert_2 / 100), 2));
        }
        catch (Exception)
        {
            return 0;
        }
    }
}
