/*
 * Models a bird as a screen rectangle and a 32-pixel sprite-sheet cell. Each move method shifts
 * the position by the speed and advances the cell in the same call, so one call is one step of
 * motion and one animation frame.
 */
using System.Drawing;

namespace CatchBird
{
    class Passaro
    {
        int vel;
        bool naFila;
        /// <summary>
        /// Position and size on screen. Rectangle is a struct, so the Rec1 getter returns a copy,
        /// and changing that copy does not move the bird.
        /// </summary>
        Rectangle rec1;
        /// <summary>
        /// Sprite cell for the current frame: Y picks the direction row (0 down, 32 left, 64 right,
        /// 96 up) and X picks the frame column.
        /// </summary>
        Rectangle rec2;
        Image img;
        public Rectangle Rec1
        {
            get
            {
                return rec1;
            }

            set
            {
                rec1 = value;
            }
        }

        public Rectangle Rec2
        {
            get
            {
                return rec2;
            }

            set
            {
                rec2 = value;
            }
        }

        public int Vel
        {
            get
            {
                return vel;
            }

            set
            {
                vel = value;
            }
        }

        public Image Img
        {
            get
            {
                return img;
            }

            set
            {
                img = value;
            }
        }

        public bool NaFila
        {
            get
            {
                return naFila;
            }

            set {
                naFila = value;
            }
        }

        public Passaro()
        {

        }

        public Passaro(int vel, bool naFila, Rectangle rec1, Rectangle rec2, Image img)
        {
            this.vel = vel;
            this.naFila = naFila;
            this.rec1 = rec1;
            this.rec2 = rec2;
            this.img = img;
        }

        public void moveCima()
        {
            rec1.Y += -vel;
            rec2.Y = 96;
            rec2.X += 32;
            // Columns cycle 0, 32, 64. From 64 the step gives 96, which is over 70 and wraps to 0,
            // so each row uses three frames.
            if (rec2.X > 70) rec2.X = 0;
        }

        public void moveEsq()
        {
            rec1.X += -vel;
            rec2.Y = 32;
            rec2.X += 32;
            if (rec2.X > 70) rec2.X = 0;
        }

        public void moveBaixo()
        {
            rec1.Y += vel;
            rec2.Y = 0;
            rec2.X += 32;
            if (rec2.X > 70) rec2.X = 0;
        }

        public void moveDir()
        {
            rec1.X += vel;
            rec2.Y = 64;
            rec2.X += 32;
            if (rec2.X > 70) rec2.X = 0;
        }
    }
}
