/*
 * Hands out one StackExchange.Redis connection shared by the whole process, opened on first read
 * of RedisConnection with the configured connection string.
 */
using System;
using System.Web;
using Cyronex.Settings;
using StackExchange.Redis;

namespace Cyronex.Utility
{
    public class RedisHelper
    {
        private static Lazy<ConnectionMultiplexer> lazyRedisConnection;

        static RedisHelper()
        {
            // Lazy's default mode lets only one thread run Connect; if it throws, later reads
            // rethrow that exception.
            lazyRedisConnection = new Lazy<ConnectionMultiplexer>(() =>
            {
                return ConnectionMultiplexer.Connect(CloudSettings.Redis_ConnectionString);

            });
        }

        public static ConnectionMultiplexer RedisConnection
        {
            get
            {
                return lazyRedisConnection.Value;
            }

        }

    }
}
