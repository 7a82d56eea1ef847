/*
 * Lets a component expose an argument-free OnApplicationDeath event that subscribers can attach
 * to.
 */
namespace Bravevan.ApplicationUtils
{
    using System;

    public interface INotifyApplicationWillDie
    {
        event Action OnApplicationDeath;
    }
}
