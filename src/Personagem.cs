/*
 * Models the player character the same way as the bird: each move call shifts the on-screen
 * rectangle by the speed and steps a 32-pixel sprite cell, using the same direction rows. It also
 * keeps a lives count that callers read and write through Vidas.
 */
using System.Drawing;

namespace CatchBird
{
    class Personagem
    {
        int vel;
        /// <summary>
        /// Stored as given; nothing in this class decrements it or keeps it within a range.
        /// </summary>
        int vidas;
        Rectangle rec1;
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

        public int Vidas
        {
            get
            {
                return vidas;
            }

            set
            {
                vidas = value;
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

        public Personagem()
        {

        }

        public Personagem(int vel, int vidas, Rectangle rec1, Rectangle rec2, Image img)
        {
            this.vel = vel;
            this.vidas = vidas;
            this.rec1 = rec1;
            this.rec2 = rec2;
            this.img = img;
        }

        public void moveCima()
        {
            rec1.Y += -vel;
            rec2.Y = 96;
            rec2.X += 32;
            // After the third frame (X 64, stepped to 96), the column wraps back to 0.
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
