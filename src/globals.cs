using System;
using System.Windows.Forms;

namespace obtelor {
    /// <summary>
    /// Здесь собраны глобальные объекты и методы для работы с ними - Singletons :)
    /// </summary>
    public static class globals {
		/// <summary>
		/// Этот объект используется, что бы потокобезопасно устанавливать значения
		/// для некоторых переменных класса main_form без создания дополнительных объектов
		/// </summary>
		public static object locker = new object();

		/// <summary>
		/// Объект, через который происходит связь с устройством
		/// </summary>
		public static general_connection connection = null;

		/// <summary>
		/// Признак того, что идет обработка какого-либо задания, запускать
		/// новое задание можно только если is_working = false
		/// </summary>
		public static bool is_working = false;

		/// <summary>
		/// Проверяет, если работа не идет, то включает исполнение
		/// обработчика задания
		/// </summary>
		/// <returns>true - исполнение обработчика задания началось; false - еще выполняется предыдущее задание</returns>
		public static bool IsStartWorking() {
			// Test-and-set under the lock so that two callers cannot both start a task; each true
			// result must be paired with StopWorking.
			bool res = false;
			lock(locker) {
				if(!is_working) {
					is_working = true;
					res = true;
				}
			}
			return res;
		}

		/// <summary>
		/// Вызывается локальным worker при завершении его работы
		/// отмечает, что можно запустить другой worker
		/// </summary>
		public static void StopWorking() {
			lock(locker) {
				is_working = false;
			}
		}

		/// <summary>
		/// Создает объект для связи с устройством, при этом
		/// определяет тип нужной связи и создает соответсвующий тип связи
		/// </summary>
		public static void CreateConnection(string device_phone = "") {
			// The connection is replaced without disposing the old one; show_only and sms create
			// none and leave the previous value.
			lock(locker) {
				if(globals.GetTransportType() == worker.TransportType.csd) {
					connection = new csd_connection(obtelor.Properties.Settings.Default.serial_port_name, device_phone);
				} else if(globals.GetTransportType() == worker.TransportType.serial) {
					connection = new serial_connection(obtelor.Properties.Settings.Default.serial_port_name, obtelor.Properties.Settings.Default.serial_port_speed);
				}
			} // lock(locker) {
		}

		/// <summary>
		/// Закрывает соединение - объект connection;
		/// после выполнения, connection = null;
		/// </summary>
		public static void CloseConnection() {
			lock(locker) {
				try {
					if(connection != null) {
						connection.Dispose();
						// The sleep is inside the lock, so other lock holders also wait about 500
						// ms.
						System.Threading.Thread.Sleep(500);		// Иначе последняя операция записи может быть не закончена (например, отправка команды на прекращение записи в GPRS) и порт не откроется.
					}
				} catch {}
				finally { connection = null;}
			} // lock(locker) {
		}

		/// <summary>
		/// Возвращает из настроек программы - тип интерфейса, через который нужно проводить связь с устройствами
		/// </summary>
		/// <returns>TransportType - тип интерфейса, через который работают с устройствами</returns>
		public static worker.TransportType GetTransportType() {
			// Unknown or differently spelled settings fall back to serial; matching ignores case.
			worker.TransportType PathType = worker.TransportType.serial;	// Default
			switch(obtelor.Properties.Settings.Default.transport_type.ToLower()) {
				case "csd": PathType = worker.TransportType.csd; break;
				case "sms": PathType = worker.TransportType.sms; break;
				case "show_only": PathType = worker.TransportType.show_only; break;
			}
			return PathType;
		}

        #region Глобальные состояния для команды SET_DEFAULT_VALUES
        public enum set_defaults_steps {
            none,                       // Команда не запущена
            asking_imei,                // Ожидаем прихода IMEI от устройства
            sending_command,            // В процессе отправки команды
            command_response_valid,     // Команда выполнена, ответ получен, настройки совпадают с необходимыми по умолчанию
            command_response_invalid,   // Команда выполнена, ответ получен, настройки не совпадают с необходимыми
        }

        public static set_defaults_steps set_defaults_state = set_defaults_steps.none;
        #endregion
    }
}
