using System;
using System.Windows.Forms;

namespace EvdaNor.Geodesy
{
    /// <summary>
    /// Содержит методы для перевода углов в различные системы угловых измерений.
    /// </summary>
    /// <remarks>Размерность углов только в <b>[рад]</b></remarks>
    public class Angle
    {
        /// <summary>
        /// Угол в радианной мере
        /// </summary>
        private readonly double _radianValue;

        private readonly int _sign;
        private readonly int _deg;
        private readonly int _min;
        private readonly double _sec;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="radianValue">Угол в радианной мере</param>
        public Angle(double radianValue)
        {
            _radianValue = radianValue;
            // All fields below are derived from the absolute value in degrees. Example: 0.5323254
            // rad ≈ 30.5° gives 30°, 30′, 0″.
            double value = _radianValue*180/Math.PI;
            // Math.Sign yields -1, 0 or 1, so a zero angle has sign 0.
            _sign = Math.Sign(value);
            double absangleDeg = Math.Abs(value);
            _deg = (int) Math.Floor(absangleDeg);
            double min = (absangleDeg - Math.Floor(absangleDeg))*60.0;
            _min = (int) Math.Floor(min);
            _sec = (min - Math.Floor(min))*60;
            // A value within a microsecond of 60 would print as 60″. It is carried into minutes
            // and then degrees instead, so 10.99999999999° becomes 11°00′00″.
            if (_sec >= 59.999999)
            {
                _sec = 0;
                _min += 1;
                if (_min >= 60)
                {
                    _min = 0;
                    _deg += 1;
                }
            }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="sign">Знак</param>
        /// <param name="deg">Градусы</param>
        /// <param name="min">Минуты</param>
        /// <param name="sec">Секунды</param>
        public Angle(int sign, int deg, int min, double sec)
        {
            // Only the sign of the argument is kept. A sign of 0 makes the angle zero whatever
            // deg, min and sec are.
            _sign = Math.Sign(sign);
            _deg = deg;
            _min = min;
            _sec = sec;
            // The sign multiplies the whole sum, so deg, min and sec are treated as magnitudes.
            // For example, (-1, 90, 30, 0) gives -90.5°.
            _radianValue = _sign*(_deg + _min/60d + _sec/3600)*Math.PI/180;
        }

        /// <summary>
        /// Оператор приведения значения к Angle
        /// </summary>
        /// <param name="rad">Угол в радианной мере</param>
        /// <returns>Ссылка на объект класса <b>Angle</b></returns>
        public static implicit operator Angle(double rad)
        {
            return new Angle(rad);
        }

        /// <summary>
        /// Угол в радианной мере
        /// </summary>
        public double Rad
        {
            get { return _radianValue; }
        }
        /// <summary>
        /// Знак
        /// </summary>
        public int Sign
        {
            get{ return _sign; }
        }

        /// <summary>
        /// Градусы
        /// </summary>
        public int Deg
        {
            get { return _deg; }
        }

        /// <summary>
        /// Минуты
        /// </summary>
        public int Min
        {
            get { return _min; }
        }

        /// <summary>
        /// Секунды
        /// </summary>
        public double Sec
        {
            get { return _sec; }
        }

        /// <summary>
        /// Возвращает угол в виде строки
        /// </summary>
        /// <returns>Угол с перечислением всех параметров</returns>
        public override string ToString()
        {
            // A sign of 0 prints the positive sign.
            string sign = _sign < 0 ? Application.CurrentCulture.NumberFormat.NegativeSign : Application.CurrentCulture.NumberFormat.PositiveSign;
            string deg = _deg.ToString("000");
            string min = _min.ToString("00");
            // Seconds print with six decimals, so values are shown in microsecond steps.
            string sec = _sec.ToString("00.000000");
            return sign + deg + '°' + min + '′' + sec + '″';
        }
    }


    /// <summary>
    /// Константы, связанные с углами для Геодезистики
    /// </summary>
    static class AngleConstants
    {
        /// <summary>
        /// These are exactly ±π/2 rad up to double rounding.
        /// </summary>
        public static readonly Angle AnglePlus90 = new Angle(1, 90, 0, 0);
        public static readonly Angle AngleMinus90 = new Angle(-1, 90, 0, 0);
     }
}
