using System;
using System.Diagnostics;

namespace obtelor {
    /// <summary>
    /// Отсчитывает интервал в миллисекундах; отсчет идет с момента создания, Start начинает его заново
    /// </summary>
    class timer {
        private readonly long timeout_ms;
        private long start_ms;
        private Stopwatch watch = Stopwatch.StartNew();

        public timer(int ms) {
            timeout_ms = ms;
        }

        public void Start() {
            start_ms = watch.ElapsedMilliseconds;
        }

        public bool IsTimeout() {
            return watch.ElapsedMilliseconds - start_ms >= timeout_ms;
        }
    }
}
