/*
 * Attaches topic names to event classes. GetTopics concatenates the topics of every
 * TopicsAttribute on a type, including inherited ones.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Reflection;

namespace Bravevan.PublishSubscribe.Entities
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
	public class TopicsAttribute : System.Attribute
	{
		Topic[] Topics { get; }

		public TopicsAttribute(params string[] topicNames) {
			// Duplicates are removed within one attribute only; a name repeated across two
			// attributes appears twice.
			Topics = topicNames.Distinct().Select(name => new Topic(name)).ToArray();
		}

		public static Topic[] GetTopics(TypeInfo _class)
		{
			var topicArrays = _class.GetCustomAttributes<TopicsAttribute>().Select(attr => attr.Topics);
			
			return topicArrays.Aggregate(new System.Collections.Generic.List<Topic>(), (list, topics) => { list.AddRange(topics); return list;}).ToArray();
		}
	}
}
