/*
 * Turns a past DateTime into a short Dutch "time ago" phrase, measured against local DateTime.Now.
 */
using System;
namespace Daldetro.Dalvalia.Core.Helpers
{
    public static class Humanizer
    {
        public static string Humanize(this DateTime then)
        {
            // Reads the TimeSpan components rather than its totals and picks the largest nonzero
            // unit. For example, 1 day 5 hours gives the one-day text, 2 hours 30 minutes gives 2
            // hours, and under a minute gives "Zojuist".
            var timeSinceUpdate = DateTime.Now - then;
            if(timeSinceUpdate.Days != 0)
            {
                if (timeSinceUpdate.Days == 1)
                {
                    return "Meer dan 1 dag geleden";
                }
                else
                    return $"Meer dan {timeSinceUpdate.Days} dagen geleden";
            }
            else if(timeSinceUpdate.Hours != 0)
            {
                return $"Meer dan {timeSinceUpdate.Hours} uur geleden";
            }
            else if(timeSinceUpdate.Minutes != 0)
            {
                if (timeSinceUpdate.Minutes == 1)
                {
                    return "1 minuut geleden";
                }
                else
                    return $"{timeSinceUpdate.Minutes} minuten geleden";
            }
            return "Zojuist";
        }
    }
}
