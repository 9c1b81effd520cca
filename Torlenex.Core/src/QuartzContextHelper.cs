/*
 * Carries a Quartz job execution context across a byte boundary with BinaryFormatter and merges a
 * returned copy back into the live context. GetContextData serializes a context and GetContext
 * rebuilds one from bytes. SyncContext deserializes returned bytes and copies their data, job data
 * map and result into the original instance, so work done on the copy becomes visible to whoever
 * holds the original. The round trip requires the context and everything in its maps to be
 * serializable.
 */
using Quartz;
using Quartz.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace Torlenex.Core
{

    public static class QuartzContextHelper
    {

        public static IJobExecutionContext GetContext(byte[] ctxData)
        {
            if (ctxData == null)
                return null;

            using (MemoryStream memory = new MemoryStream(ctxData))
            {

                // Convert from binary stream back to IJobExecutionContext object
                BinaryFormatter serializer = new BinaryFormatter();
                return (IJobExecutionContext)serializer.Deserialize(memory);
            }
        }

        public static byte[] GetContextData(IJobExecutionContext ctx)
        {
            // A null context gives an empty array rather than null.
            if (ctx == null)
                return new byte[] { };

            ((DirtyFlagMap<string, object>)ctx.MergedJobDataMap).ClearDirtyFlag();

            using (MemoryStream memory = new MemoryStream())
            {

                // Convert into a binary stream
                BinaryFormatter serializer = new BinaryFormatter();
                serializer.Serialize(memory, ctx);
                // GetBuffer returns the stream's whole internal buffer, which can be longer than
                // the bytes written, so the array may end in unused bytes after the serialized
                // object.
                return memory.GetBuffer();
            }
        }

        public static void SyncContext(IJobExecutionContext inputContext, byte[] returndContextData)
        {
            if (inputContext == null)
                return;

            IJobExecutionContext returnedContext = null;
            using (MemoryStream memory = new MemoryStream(returndContextData))
            {

                // Convert from binary stream back to IJobExecutionContext object
                BinaryFormatter serializer = new BinaryFormatter();
                returnedContext = (IJobExecutionContext)serializer.Deserialize(memory);
            }

            // The private fields are looked up by name on the input's runtime type and read from
            // both objects. If a name is absent, that copy step is skipped.
            var t = inputContext.GetType();
            FieldInfo fdata = t.GetField("data", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            FieldInfo fjobDataMap = t.GetField("jobDataMap", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);

            // Quartz 3 does not serialize "data", so the returned context may have none to copy.
            if (fdata != null && fdata.GetValue(returnedContext) != null)
            {
                var ret_val = (IDictionary<object, object>)fdata.GetValue(returnedContext);
                var val = (IDictionary<object, object>)fdata.GetValue(inputContext);
                // The target dictionary is cleared and refilled in place rather than replaced, so
                // existing references to it see the returned entries.
                val.Clear();
                foreach (KeyValuePair<object, object> item in ret_val)
                    val.Add(item);
            }

            if (fjobDataMap != null)
            {
                var ret_val = (JobDataMap)fjobDataMap.GetValue(returnedContext);
                var val = (JobDataMap)fjobDataMap.GetValue(inputContext);
                // Job data is copied back only when the returned map was modified. An unmodified
                // map leaves the input's entries as they were.
                if (ret_val.Dirty)
                {
                    val.Clear();
                    foreach (KeyValuePair<string, object> item in ret_val)
                        val.Add(item);
                }
            }

            // Also copy the result
            inputContext.Result = returnedContext.Result;
        }

    }

}
