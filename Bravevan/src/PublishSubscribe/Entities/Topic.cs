/*
 * Topic names are validated in the public constructor, and equality and hashing go by Name. The
 * internal parameterless constructor and internal setter let code in the assembly build topics
 * without validation, as EventWrapperDto does.
 */
using Newtonsoft.Json;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Bravevan.PublishSubscribe.Entities
{
    public class Topic : BaseEntity, IConvertTo<string>
	{
		public string Name { get; internal set; }

		internal Topic() {}

		public Topic(string name)
		{
			Name = name;
			ValidateName();
		}

		public static Topic[] FromStrings(params string[] topicNames)
		{
			return topicNames.Select(name => new Topic(name)).ToArray();
		}

		/// <summary>
		/// For example, 'ecg-2' passes, '123' fails for lacking a letter, '-ab' for its leading
		/// dash and 'a--b' for consecutive dashes. A null name throws from Regex.IsMatch.
		/// </summary>
		private void ValidateName()
		{
			if (!new Regex("^[a-z\\-0-9]+$").IsMatch(Name))
				throw new InvalidTopicNameError(Name, "It should only contain small caps letters, numbers and dashes (-).");

			if (new Regex("^[\\-0-9]+$").IsMatch(Name))
				throw new InvalidTopicNameError(Name, "It should only contain at least one small caps letter.");

			if (new Regex("^\\-").IsMatch(Name) || new Regex("\\-$").IsMatch(Name))
				throw new InvalidTopicNameError(Name, "It shouldn't start or end with a dash (-).");

			if (new Regex("\\-\\-").IsMatch(Name))
				throw new InvalidTopicNameError(Name, "It shouldn't contain consecutive dashes (--).");
		}

        public void ConvertTo(out string dto)
        {
			dto = Name;
        }

		/// <summary>
		/// object.Equals handles null operands before calling Equals, so null == null is true.
		/// </summary>
		public static bool operator ==(Topic a, object b) => object.Equals(a, b);
		public static bool operator !=(Topic a, object b) => !object.Equals(a, b);

		public override bool Equals(object obj)
		{
			if (obj is Topic topic)
				return Name == topic.Name;

			return false;
		}

		/// <summary>
		/// Consistent with Equals: topics with the same Name hash alike.
		/// </summary>
		public override int GetHashCode()
		{
			return 539060726 + EqualityComparer<string>.Default.GetHashCode(Name);
		}


    }
}
