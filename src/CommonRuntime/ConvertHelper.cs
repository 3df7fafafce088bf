using System;

namespace VelneLio.CommonRuntime.Helper {

    public static class ConvertHelper {

        /// <summary>
        /// Text that is no number gives 0.
        /// </summary>
        public static int ToInt32(string value) {
            int result;
            return Int32.TryParse(value, out result) ? result : 0;
        }

        public static int ToInt32(decimal value) {
            return Convert.ToInt32(value);
        }

    } // class
} // namespace
