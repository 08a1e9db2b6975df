using System.Collections.Generic;
using System.Drawing;

namespace OEE_Demo.Controls.Machine
{
    public class Frames : List<Frame>
    {
        /// <summary>
        /// Временной интервал между сменой кадров
        /// </summary>
        public double TimeStep { get; private set; }

        /// <summary>
        /// Добавить картинку
        /// </summary>
        /// <param name="b">Битмап</param>
        internal void Add(Bitmap b)
        {
            this.Add(new Frame(b));
        }

        /// <summary>
        /// Пересчитать параметры анимации
        /// </summary>
        /// <param name="piecesPerMinute">технологическое время</param>
        internal void Recalculate(int piecesPerMinute)
        {
            // For example, 30 pieces per minute over 10 frames gives (60 / 30) * 1000 / 10 = 200.
            // An empty list divides by zero and gives Infinity or NaN rather than an exception.
            TimeStep = (60.0 / piecesPerMinute) * 1000 / this.Count;
        }
    }

    /// <summary>
    /// Кадр
    /// </summary>
    public class Frame
    {
        /// <summary>
        /// Картинка-изображение для этого кадра
        /// </summary>
        public Image Image { get; set; }

        /// <summary>
        /// Создать новый кадр
        /// </summary>
        /// <param name="b">Битмап</param>
        public Frame(Bitmap b)
        {
            // Храним изображение
            this.Image = b;
        }
    }
}
