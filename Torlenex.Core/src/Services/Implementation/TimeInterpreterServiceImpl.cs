/*
 * Converts between free-form duration text and TimeSpan in both directions. GetTimeSpan accepts a
 * plain number of minutes, space-separated tokens with a unit letter (w, d, h, m, s), or anything
 * TimeSpan.Parse understands, all read with CurrentUICulture. GetTimeText writes either the
 * standard TimeSpan form or a token form of the same shape that GetTimeSpan reads.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Torlenex.Core.Services.Implementation
{
    /// <summary>
    /// Stellt eine Implementation des <see cref="BaseTimeInterpreterService" /> zur Verfügung.
    /// </summary>
    internal class TimeInterpreterServiceImpl : BaseTimeInterpreterService
    {

        /// <summary>Erstellt ein <see cref="TimeSpan" /> aus eine Zeitangabe. Versucht den Text zu parsen. </summary>
        /// <param name="timeText">Der Text, der geparst werden soll.</param>
        /// <returns>Das geparste Datum.</returns>
        public override TimeSpan GetTimeSpan( string timeText )
        {
            // Because of short-circuit evaluation, this stays zero whenever the text contains a
            // unit letter, since TryParse is reached only for text without one. A null timeText
            // throws on ToLower.
            var asInt = default( decimal );
            
            // very simple value interpretation
            if( timeText.ToLower().Contains( "d" )
             || timeText.ToLower().Contains( "m" )
             || timeText.ToLower().Contains( "s" )
             || timeText.ToLower().Contains( "h" )
             || timeText.ToLower().Contains( "w" )
             || decimal.TryParse( timeText, NumberStyles.Any, CultureInfo.CurrentUICulture, out asInt ) ) {
                // A bare non-zero number counts as minutes, so "90" gives 1 h 30 min. "0" falls
                // through to the token loop and gives TimeSpan.Zero.
                if( asInt != decimal.Zero ) {
                    return TimeSpan.FromMinutes( Convert.ToDouble( asInt ) );
                }
         
                var values = timeText.Split(new string[]{" "}, StringSplitOptions.RemoveEmptyEntries );
                var hours = default( decimal );
                var days = default( decimal );
                var weeks = default( decimal );
                var minutes = default( decimal );
                var seconds = default( decimal );
                // Each token is checked in the order d, h, m, s, w, and the first letter found
                // decides its unit. A token with no unit letter, such as "5", is ignored. If a
                // unit appears twice, the later token wins.
                foreach( var lower in values.Select( x => x.ToLower() ) ) {
                    if( lower.Contains( "d" ) ) {
                        days = decimal.Parse( lower.Replace( "d", "" ).Trim(), NumberStyles.Any, CultureInfo.CurrentUICulture );
                        // A negative amount returns at once as a signed span of that unit alone,
                        // and every other token is dropped. For example, "-2h 30m" gives minus two
                        // hours.
                        if( days != Math.Abs( days ) ) {
                            return TimeSpan.FromDays( Convert.ToDouble( days ) );
                        }
                        continue;
                    }
                    if( lower.Contains( "h" ) ) {
                        hours = decimal.Parse( lower.Replace( "h", "" ).Trim(), NumberStyles.Any, CultureInfo.CurrentUICulture );
                        if( hours != Math.Abs( hours ) ) {
                            return TimeSpan.FromHours( Convert.ToDouble( hours ) );
                        }   
                        continue;
                    }
                    if( lower.Contains( "m" ) ) {
                        minutes = decimal.Parse( lower.Replace( "m", "" ).Trim(), NumberStyles.Any, CultureInfo.CurrentUICulture );
                        if( minutes != Math.Abs( minutes ) ) {
                            return TimeSpan.FromMinutes( Convert.ToDouble( minutes ) );
                        }  
                        continue;
                    }
                    if( lower.Contains( "s" ) ) {
                        seconds = decimal.Parse( lower.Replace( "s", "" ).Trim(), NumberStyles.Any, CultureInfo.CurrentUICulture );
                        if( seconds != Math.Abs( seconds ) ) {
                            return TimeSpan.FromSeconds( Convert.ToDouble( seconds ) );
                        }   
                        continue;
                    }

                    if( lower.Contains( "w" ) ) {
                        weeks = decimal.Parse( lower.Replace( "w", "" ).Trim(), NumberStyles.Any, CultureInfo.CurrentUICulture );
                        if( weeks!= Math.Abs(weeks ) ) {
                            return TimeSpan.FromDays(Convert.ToDouble(weeks) * 7.0);
                        }
                    }
                }
                // Weeks are folded into days. For "1w 2d 3h" this is 2 + 7 = 9, giving 9 days and
                // 3 hours. Each part is rounded to a whole number by Convert.ToInt32.
                days += weeks * 7;
                return new TimeSpan( Convert.ToInt32( Math.Abs( days ) ), Convert.ToInt32( Math.Abs( hours ) ), Convert.ToInt32( Math.Abs( minutes ) ), Convert.ToInt32( Math.Abs( seconds ) ) );
            }
            // Text with no unit letter that is not a decimal, such as "01:30:00", is parsed as a
            // standard TimeSpan and gives 1 h 30 min.
            return TimeSpan.Parse( timeText, CultureInfo.CurrentUICulture );
        }

        /// <summary>Generiert einen Text aus dem Interval. ACHTUNG, der ausgegebene Text kann sich unterscheiden, je nach <paramref name="style"/> angabe.</summary>
        /// <param name="timeSpan">Das <see cref="TimeSpan" />.</param>
        /// <param name="style">Der Stil, mit dem das Interval generiert wird.</param>
        /// <returns>Der generierte Text.</returns>
        public override string GetTimeText( TimeSpan timeSpan, TimeVisualStyle style = TimeVisualStyle.TimeSpan )
        {
            switch( style ) {
                case TimeVisualStyle.TimeSpan:
                    return timeSpan.ToString();
                case TimeVisualStyle.HourMinuteText:
                    var builder = new StringBuilder();
                    // Weeks are split off only above 7 days, so exactly 7 days prints as "7d". For
                    // example, 10 days prints "1w" followed by "3d".
                    if( timeSpan.Days > 7 ) {
                        var weeks = timeSpan.Days / 7;
                        builder.AppendFormat( "{0}w ", Math.Abs( weeks ) );
                        builder.Append( ' ' );
                        var rest = timeSpan.Days % (decimal)7;
                        if( rest != decimal.Zero ) {
                            builder.AppendFormat( "{0}d", Math.Abs( rest ) );
                            builder.Append( ' ' );
                        }
                    } else {
                        // Days are always written in this branch, even when zero.
                        builder.AppendFormat( "{0}d", timeSpan.Days );
                        builder.Append( ' ' );
                    }
                    // Hours, minutes and seconds are written only when they are positive, so zero
                    // and negative parts are left out.
                    if( timeSpan.Hours > 0 ) {
                        builder.AppendFormat( "{0}h", timeSpan.Hours );
                        builder.Append( ' ' );
                    }
                    if( timeSpan.Minutes > 0 ) {
                        builder.AppendFormat( "{0}m", timeSpan.Minutes );
                        builder.Append( ' ' );
                    }
                    if( timeSpan.Seconds > 0 ) {
                        builder.AppendFormat( "{0}s", timeSpan.Seconds );
                    }
                    return builder.ToString();
                default:
                    return timeSpan.ToString();
            }
        }
    }
}
