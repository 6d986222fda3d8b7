using System;
using System.Windows.Forms;

namespace FastReport.Configurator.Forms
{
    /// <summary>
    /// Структура, описывающая параметр Job'а
    /// </summary>
	public struct ParamData
	{
        /// <summary>
        /// Имя параметра в кавычках "..."
        /// </summary>
		public string Name;
		
        /// <summary>
        /// Переданное значение параметра
        /// </summary>
        public string Value;
		
        /// <summary>
        /// Тип параметра (int, double, Datetime)
        /// </summary>
        public string Type;
	}
}
