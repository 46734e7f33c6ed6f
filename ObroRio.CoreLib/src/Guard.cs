using System;

namespace ObroRio
{
    /// <summary>
    /// Null and empty checks used throughout the model and interface code.
    /// </summary>
    public static class Guard
    {
        public static bool CheckIsNull(object value)
        {
            return value == null;
        }

        public static bool CheckIsNull<T>(T value) where T : class
        {
            return value == null;
        }

        public static bool CheckIsNullOrWhiteSpace(string value)
        {
            return String.IsNullOrWhiteSpace(value);
        }
    }
}
