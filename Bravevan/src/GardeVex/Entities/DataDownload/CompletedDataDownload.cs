using System;
using System.Collections.Generic;
using System.Linq;

namespace Bravevan.GardeVex.Entities.DataDownload
{
    /// <summary>
    /// The data of one finished download, with the type of its items. Data is held as an object
    /// array, which is how its readers take it.
    /// </summary>
    public class CompletedDataDownload
    {
        public Type DataType { get; }
        public IEnumerable<object> Data { get; }
        public TimeSpan Duration { get; }

        public CompletedDataDownload(Type dataType, IEnumerable<object> data, TimeSpan duration)
        {
            DataType = dataType;
            Data = data.ToArray();
            Duration = duration;
        }
    }
}
