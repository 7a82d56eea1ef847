/*
 * Sets the device clock and time zone through the shared request manager. The clock is sent as
 * Unix seconds. When the caller's DateTime is Local, a second request sends the local UTC offset
 * for that instant, and it is sent only after the time sync returned no error.
 */
using Bravevan.GardeVex.Entities.ProtoClasses.Request;
using Bravevan.GardeVex.Extensions;
using Bravevan.GardeVex.Managers;
using Bravevan.Util.DatesAndTime;
using System;
using System.Threading.Tasks;

namespace Bravevan.GardeVex.Entities.V4.BleServices
{
    public class TimeService
    {
        private RequestResponseManager RequestResponseManager { get; }
        
        internal TimeService(RequestResponseManager requestResponseManager)
        {
            RequestResponseManager = requestResponseManager;
        }
        
        public async Task SynchronizeInternalTime(DateTime dateTime)
        {
            // ToUniversalTime shifts a Local value to UTC and also treats an Unspecified value as
            // local; a UTC instant 100 seconds after the epoch becomes 100.
            var unixTime = (ulong)dateTime.ToUniversalTime().ToUnixTimeSeconds();
            var response = await RequestResponseManager.SendRequest(new ProtoClasses.Request.Request
                {
                    SyncTime = new SyncTimeRequest
                    {
                        Epoch = unixTime
                    }
                });
                
            response.SyncTime.Error?.Throw();
            
            // if the time is local, let's set the timezone
            if (dateTime.Kind == DateTimeKind.Local)
            {
                var timezone = TimeZoneInfo.Local;
                // The offset is taken for the given instant, so daylight saving at that moment is
                // included; for example, a zone at UTC+2 gives 7200.
                var utcOffsetSeconds = (int)timezone.GetUtcOffset(dateTime).TotalSeconds;
                    
                response = await RequestResponseManager.SendRequest(new ProtoClasses.Request.Request
                    {
                        SetTimezone = new SetTimezoneRequest
                        {
                            UtcOffset = utcOffsetSeconds
                        }
                    });
                response.SetTimezone.Error?.Throw();
            }
        }

        /// <summary>
        /// Sends an offset in seconds without changing the clock; for example, -18000 means five
        /// hours behind UTC.
        /// </summary>
        public async Task SetTimezone(int utcOffsetSeconds)
        {
            var response = await RequestResponseManager.SendRequest(new ProtoClasses.Request.Request
            {
                SetTimezone = new SetTimezoneRequest
                {
                    UtcOffset = utcOffsetSeconds
                }
            });
            response.SetTimezone.Error?.Throw();
        }
    }
}
