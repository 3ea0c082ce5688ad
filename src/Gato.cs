/*
 * Holds one cat's position, speed, sprite sheet and current frame, and moves it by its speed while
 * stepping through an animation strip. Rec1 is the on-screen rectangle, and Rec2 selects the frame
 * from the sheet. The four Andar flags are written by the form's wall checks and read before it
 * calls a move.
 */
using System.Drawing;

namespace CatchBird
{
    class Gato
    {
        private int vel;
        private Rectangle rec1;
        private Rectangle rec2;
        private Image img;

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

        /// <summary>
        /// True means a step up, left, down or right will not hit a wall; GAndar recomputes them
        /// every tick.
        /// </summary>
        public bool AndarC = true;
        public bool AndarE = true;
        public bool AndarB = true;
        public bool AndarD = true;

        public Gato() { }

        public Gato(int vel, Rectangle rec1, Rectangle rec2, Image img)
        {
            this.vel = vel;
            this.rec1 = rec1;
            this.rec2 = rec2;
            this.img = img;
        }

        public void moveCima() //move o Gato para cima
        {
            // Changes the field rec1 directly, so the struct is updated in place rather than
            // through a copy.
            rec1.Y += -vel;
            // Each direction has its own row in the sheet: Y 96 for up, 32 for left, 0 for down
            // and 64 for right. X advances one 32-pixel frame per step.
            rec2.Y = 96;
            rec2.X += 32;

            // Wraps after three frames: X goes 0, 32, 64, then 96 exceeds 70 and resets to 0.
            if (rec2.X > 70)
                rec2.X = 0;
        }

        public void moveEsq() //move o Gato para esquerda
        {
            rec1.X += -vel;
            rec2.Y = 32;
            rec2.X += 32;

            if (rec2.X > 70)
                rec2.X = 0;
        }

        public void moveBaixo() //move o Gato para baixo
        {
            rec1.Y += vel;
            rec2.Y = 0;
            rec2.X += 32;

            if (rec2.X > 70)
                rec2.X = 0;
        }

        public void moveDir() //move o Gato para direita
        {
            rec1.X += vel;
            rec2.Y = 64;
            rec2.X += 32;

            if (rec2.X > 70)
                rec2.X = 0;
        }
    }
}
