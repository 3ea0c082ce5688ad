/*
 * Runs the whole game on one form. Every 20 ms the timer tick steers the cats toward the player
 * and recomputes which directions the sixteen wall rectangles block for the player and each cat.
 * It then resolves collisions, moves queued birds toward the player and invalidates the form so
 * Form1_Paint redraws the new state. Key presses move the player between ticks, using the flags
 * the last tick computed, and Enter starts a round while the timer is stopped. The Fila holds
 * picked-up birds in pickup order, and each bird's NaFila flag mirrors whether it is in that
 * queue.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CatchBird
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds the node most recently taken off the queue; checarColisao reads its Info right
        /// after Remove to send that bird home.
        /// </summary>
        Node nodeAux;
        #region Imagens
        /// <summary>
        /// These paths are relative, so they resolve against the process working directory, two
        /// folders up from it.
        /// </summary>
        private Image pImg = Image.FromFile("../../Resources/Personagem.png");
        private Image gImg = Image.FromFile("../../Resources/gato.png");

        private Image p1Img = Image.FromFile("../../Resources/p1.png");
        private Image p2Img = Image.FromFile("../../Resources/p2.png");
        private Image p3Img = Image.FromFile("../../Resources/p3.png");
        private Image p4Img = Image.FromFile("../../Resources/p4.png");
        private Image p5Img = Image.FromFile("../../Resources/p5.png");

        private Image vidaC = Image.FromFile("../../Resources/vidaC.png");
        private Image vidaV = Image.FromFile("../../Resources/vidaV.png");

        /// <summary>
        /// Basket images c1 to c5 pair by number with the rectangles cesto1 to cesto5 below, as
        /// Form1_Paint draws them.
        /// </summary>
        private Image cestoImg1 = Image.FromFile("../../Resources/c1.png");
        private Image cestoImg2 = Image.FromFile("../../Resources/c2.png");
        private Image cestoImg3 = Image.FromFile("../../Resources/c3.png");
        private Image cestoImg4 = Image.FromFile("../../Resources/c4.png");
        private Image cestoImg5 = Image.FromFile("../../Resources/c5.png");
        #endregion
        /// <summary>
        /// Starts looping on Enter and stops when the last life is lost.
        /// </summary>
        System.Media.SoundPlayer sound = new System.Media.SoundPlayer("../../Resources/POL-time-travel-short.wav");
        #region Retangulo cestos 
        /// <summary>
        /// Basket areas: cestoN accepts only bird pN, and only while that bird heads the queue.
        /// </summary>
        Rectangle cesto1 = new Rectangle(198, 115, 34, 33);
        Rectangle cesto2 = new Rectangle(365, 265 ,34, 33);
        Rectangle cesto3 = new Rectangle(530, 115, 34, 33);
        Rectangle cesto4 = new Rectangle(530, 430, 34, 33);
        Rectangle cesto5 = new Rectangle(198, 430, 34, 33);
        #endregion
        /// <summary>
        /// Makes DrawImage read each Rec2 source rectangle in pixels of the sprite sheet.
        /// </summary>
        GraphicsUnit units = GraphicsUnit.Pixel;

        /// <summary>
        /// Say whether the player may step up, left, down and right. PAndar recomputes them each
        /// tick, and Form1_KeyDown reads them, so a key pressed between ticks uses the last tick's
        /// values.
        /// </summary>
        bool pAndarC = true;
        bool pAndarE = true;
        bool pAndarB = true;
        bool pAndarD = true;
        /// <summary>
        /// Goes up by one per delivered bird and is zeroed only at game over, not on Enter.
        /// </summary>
        int pontos = 0;

        #region Retangulo Personagens e Paredes
        /// <summary>
        /// rec1 is the player's start rectangle, reused on Enter. rec2 is the first sprite-frame
        /// source rectangle. Rectangle is a struct, so every object given rec2 receives its own
        /// copy.
        /// </summary>
        Rectangle rec1 = new Rectangle(370, 320, 34, 33);
        Rectangle rec2 = new Rectangle(0, 0, 34, 33);
        /// <summary>
        /// Home rectangles of birds p1 to p5, where the constructor places them. resetPassaro
        /// returns a bird here after delivery, after a cat hit and on Enter.
        /// </summary>
        Rectangle recP1 = new Rectangle(730, 540,34,33);
        Rectangle recP2 = new Rectangle(200,20,34,33);
        Rectangle recP3 = new Rectangle(20,540,34,33);
        Rectangle recP4 = new Rectangle(20,20,34,33);
        Rectangle recP5 = new Rectangle(730,20,34,33);

        /// <summary>
        /// This instance and the cat and bird instances below are replaced by fully set-up ones in
        /// the constructor.
        /// </summary>
        Personagem principal = new Personagem();
        
        Gato gato1 = new Gato();
        Gato gato2 = new Gato();
        Gato gato3 = new Gato();

        Passaro p1 = new Passaro();
        Passaro p2 = new Passaro();
        Passaro p3 = new Passaro();
        Passaro p4 = new Passaro();
        Passaro p5 = new Passaro();

        /// <summary>
        /// parede1 to parede4 frame the 784 by 601 client area, and the other twelve form the maze.
        /// They are drawn black in Form1_Paint and block movement through PAndar and GAndar.
        /// </summary>
        Rectangle parede1 = new Rectangle(0, 0, 800, 20);
        Rectangle parede2 = new Rectangle(0, 582, 800, 20);
        Rectangle parede3 = new Rectangle(0, 0, 20, 640);
        Rectangle parede4 = new Rectangle(765, 0, 20, 640);
        Rectangle parede5 = new Rectangle(60, 60, 20, 200);
        Rectangle parede6 = new Rectangle(60, 300, 20, 240);
        Rectangle parede7 = new Rectangle(705, 60, 20, 200);
        Rectangle parede8 = new Rectangle(705, 300, 20, 240);
        Rectangle parede9 = new Rectangle(140, 150, 200, 20);
        Rectangle parede10 = new Rectangle(230, 60, 20, 200);
        Rectangle parede11 = new Rectangle(140, 400, 200, 20);
        Rectangle parede12 = new Rectangle(230, 300, 20, 240);
        Rectangle parede13 = new Rectangle(420, 150, 200, 20);
        Rectangle parede14 = new Rectangle(510, 60, 20, 200);
        Rectangle parede15 = new Rectangle(420, 400, 200, 20);
        Rectangle parede16 = new Rectangle(510, 300, 20, 240);
        #endregion
        /// <summary>
        /// Birds currently following the player, head first, in pickup order.
        /// </summary>
        Fila fila = new Fila();

        /// <summary>
        /// The designer does not enable the timer, so nothing moves until Enter is pressed. The
        /// cats get speed 2 and spawn at three fixed corners.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            principal = new Personagem(5, 3, rec1, rec2, pImg);
            gato1 = new Gato(2, new Rectangle(20, 18, 34, 33), rec2, gImg);
            gato2 = new Gato(2, new Rectangle(650, 18, 34, 33), rec2, gImg);
            gato3 = new Gato(2, new Rectangle(650, 520, 34, 33), rec2, gImg);
            p1 = new Passaro(5, false, recP1, rec2, p1Img);
            p2 = new Passaro(5, false, recP2, rec2, p2Img);
            p3 = new Passaro(5, false, recP3, rec2, p3Img);
            p4 = new Passaro(5, false, recP4, rec2, p4Img);
            p5 = new Passaro(5, false, recP5, rec2, p5Img);
        }

        /// <summary>
        /// Cats move using the wall flags left by the previous tick, and GAndar then recomputes
        /// them from their new positions. PAndar refreshes the player's flags before further key
        /// presses. Collisions resolve before queued birds move, so a bird picked up this tick
        /// starts following at once.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            perseguir(gato1);
            perseguir(gato2);
            perseguir(gato3);
            GAndar(gato1);
            GAndar(gato2);
            GAndar(gato3);
            PAndar();
            
            checarColisao();
            
            checarFila(p1);
            checarFila(p2);
            checarFila(p3);
            checarFila(p4);
            checarFila(p5);

            label2.Text = "Pontos: " + pontos;
            
            // Clearing the queue and every NaFila flag stops the birds from following. Stopping
            // the timer switches Form1_KeyDown to accepting only Enter. Birds stay where they are
            // until Enter sends them home.
            if (principal.Vidas <= 0)
            { 
                label1.Text = "Você Perdeu todas as vidas. \nPressione Enter para uma \n          nova partida.";
                label1.Visible = true;
                pontos = 0;
                sound.Stop();
                fila.destroi();

                p1.NaFila = false;
                p2.NaFila = false;
                p3.NaFila = false;
                p4.NaFila = false;
                p5.NaFila = false;
                
                timer1.Enabled = false;
            }
            

            // Requests a repaint, so Form1_Paint draws whatever state this tick left.
            this.Invalidate();
        }

        /// <summary>
        /// Draws walls, then baskets, then the player, cats and birds, so later items cover earlier
        /// ones. Each sprite is cropped from its sheet by Rec2 and scaled into Rec1.
        /// </summary>
        private void Form1_Paint(object sender, PaintEventArgs e)
        {
            SolidBrush brush = new SolidBrush(Color.Black);

            e.Graphics.FillRectangle(brush, parede1);
            e.Graphics.FillRectangle(brush, parede2);
            e.Graphics.FillRectangle(brush, parede3);
            e.Graphics.FillRectangle(brush, parede4);
            e.Graphics.FillRectangle(brush, parede5);
            e.Graphics.FillRectangle(brush, parede6);
            e.Graphics.FillRectangle(brush, parede7);
            e.Graphics.FillRectangle(brush, parede8);
            e.Graphics.FillRectangle(brush, parede9);
            e.Graphics.FillRectangle(brush, parede10);
            e.Graphics.FillRectangle(brush, parede11);
            e.Graphics.FillRectangle(brush, parede12);
            e.Graphics.FillRectangle(brush, parede13);
            e.Graphics.FillRectangle(brush, parede14);
            e.Graphics.FillRectangle(brush, parede15);
            e.Graphics.FillRectangle(brush, parede16);
            brush.Dispose();

            e.Graphics.DrawImage(cestoImg1, cesto1);
            e.Graphics.DrawImage(cestoImg2, cesto2);
            e.Graphics.DrawImage(cestoImg3, cesto3);
            e.Graphics.DrawImage(cestoImg4, cesto4);
            e.Graphics.DrawImage(cestoImg5, cesto5);

            e.Graphics.DrawImage(principal.Img, principal.Rec1, principal.Rec2, units);
            e.Graphics.DrawImage(gato1.Img, gato1.Rec1, gato1.Rec2, units);
            e.Graphics.DrawImage(gato2.Img, gato2.Rec1, gato2.Rec2, units);
            e.Graphics.DrawImage(gato3.Img, gato3.Rec1, gato3.Rec2, units);

            e.Graphics.DrawImage(p1.Img, p1.Rec1, p1.Rec2, units);
            e.Graphics.DrawImage(p2.Img, p2.Rec1, p2.Rec2, units);
            e.Graphics.DrawImage(p3.Img, p3.Rec1, p3.Rec2, units);
            e.Graphics.DrawImage(p4.Img, p4.Rec1, p4.Rec2, units);
            e.Graphics.DrawImage(p5.Img, p5.Rec1, p5.Rec2, units);

                // Icons at x 700, 650 and 600 turn empty from the right as lives drop. Any count
                // other than 3, 2 or 1, including zero and negatives, shows all three empty.
                if (principal.Vidas == 3)
                {
                    e.Graphics.DrawImage(vidaC, 700, 20, 33, 33);
                    e.Graphics.DrawImage(vidaC, 650, 20, 33, 33);
                    e.Graphics.DrawImage(vidaC, 600, 20, 33, 33);
                }

                else if (principal.Vidas == 2)
                {
                    e.Graphics.DrawImage(vidaV, 700, 20, 33, 33);
                    e.Graphics.DrawImage(vidaC, 650, 20, 33, 33);
                    e.Graphics.DrawImage(vidaC, 600, 20, 33, 33);
                }

                else if (principal.Vidas == 1)
                {
                    e.Graphics.DrawImage(vidaV, 700, 20, 33, 33);
                    e.Graphics.DrawImage(vidaV, 650, 20, 33, 33);
                    e.Graphics.DrawImage(vidaC, 600, 20, 33, 33);
                }
                else
                {
                    e.Graphics.DrawImage(vidaV, 700, 20, 33, 33);
                    e.Graphics.DrawImage(vidaV, 650, 20, 33, 33);
                    e.Graphics.DrawImage(vidaV, 600, 20, 33, 33);
                }
        }

        /// <summary>
        /// While the timer runs, each W, A, S or D key event moves the player one step. The step
        /// happens only if the matching flag from the last PAndar says it will not hit a wall.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if (timer1.Enabled == true)
            {
                switch (e.KeyCode)
                {
                    case Keys.W:
                        if (pAndarC == true)
                            principal.moveCima();
                        break;

                    case Keys.A:
                        if (pAndarE == true)
                            principal.moveEsq();
                        break;

                    case Keys.S:
                        if (pAndarB == true)
                            principal.moveBaixo();
                        break;

                    case Keys.D:
                        if (pAndarD == true)
                            principal.moveDir();
                        break;
                }
            }
            else
            {
                // With the timer stopped, only Enter has an effect. It restores positions, lives,
                // cats and birds, and starts the music again.
                switch (e.KeyCode)
                {
                    case Keys.Enter:
                        timer1.Enabled = true;
                        label1.Visible = false;
                        principal.Rec1 = rec1;
                        principal.Vidas = 3;

                        // Rec1 is a property returning a Rectangle struct, so its X cannot be set
                        // in place. A new rectangle of the same size is assigned instead.
                        gato1.Rec1 = new Rectangle(20, 18, gato1.Rec1.Width, gato1.Rec1.Height);
                        gato2.Rec1 = new Rectangle(650, 18, gato2.Rec1.Width, gato2.Rec1.Height);
                        gato3.Rec1 = new Rectangle(650, 520, gato3.Rec1.Width, gato3.Rec1.Height);

                        resetPassaro(p1, recP1);
                        resetPassaro(p2, recP2);
                        resetPassaro(p3, recP3);
                        resetPassaro(p4, recP4);
                        resetPassaro(p5, recP5);
                        sound.PlayLooping();
                        break;
                }
            }
        }

        /// <summary>
        /// Steps the cat toward the player on each axis where their coordinates differ, so one tick
        /// can move it both horizontally and vertically. A blocked direction is skipped, and equal
        /// coordinates mean no step on that axis. Example: a cat at (20,18) with speed 2 and the
        /// player at (370,320) calls moveDir and moveBaixo, ending at (22,20) if neither is
        /// blocked.
        /// </summary>
        private void perseguir(Gato gato)
        {
            if (gato.Rec1.X < principal.Rec1.X)
            {
                if (gato.AndarD == true)
                    gato.moveDir();
            }
            if (gato.Rec1.X > principal.Rec1.X)
            {
                if (gato.AndarE == true)
                    gato.moveEsq();
            }
            if (gato.Rec1.Y > principal.Rec1.Y)
            {
                if (gato.AndarC == true)
                    gato.moveCima();
            }
            if (gato.Rec1.Y < principal.Rec1.Y)
            {
                if (gato.AndarB == true)
                    gato.moveBaixo();
            }
        }

        /// <summary>
        /// Works like perseguir but reads no wall flags, so queued birds cross walls. Every queued
        /// bird steers toward the player itself, not toward the bird ahead, and when a gap is
        /// smaller than its step it overshoots and steps back on later ticks.
        /// </summary>
        private void seguir(Passaro p)
        {
            if (p.Rec1.X < principal.Rec1.X)
                p.moveDir();

            if (p.Rec1.X > principal.Rec1.X)
                p.moveEsq();

            if (p.Rec1.Y > principal.Rec1.Y)
                p.moveCima();

            if (p.Rec1.Y < principal.Rec1.Y)
                p.moveBaixo();
        }

        private void checarFila(Passaro p)
        {
            if (p.NaFila == true)
            {
                seguir(p);
            }
        }

        /// <summary>
        /// Uses the player's current rectangle to handle cat hits first, then pickups, then
        /// deliveries.
        /// </summary>
        private void checarColisao()
        {
            Rectangle aux = new Rectangle(0,0,0,0);

            // The hit cat returns to its spawn so it does not hit again next tick, and the player
            // loses one life. If any bird is queued, the head bird is removed and sent home. Two
            // cats touching in the same tick cost two lives and two birds.
            if (principal.Rec1.IntersectsWith(gato1.Rec1))
            {
                gato1.Rec1 = new Rectangle(20, 18, gato1.Rec1.Width, gato1.Rec1.Height);
                principal.Vidas -= 1;

                if (fila.Vazia() != true)
                {
                    nodeAux = fila.Remove();
                    nodeAux.Info.NaFila = false;
                    // Finds the removed bird's home by reference comparison. aux keeps its empty
                    // default only if the bird is none of p1 to p5.
                    if (nodeAux.Info == p1)
                        aux = recP1;
                    if (nodeAux.Info == p2)
                        aux = recP2;
                    if (nodeAux.Info == p3)
                        aux = recP3;
                    if (nodeAux.Info == p4)
                        aux = recP4;
                    if (nodeAux.Info == p5)
                        aux = recP5;

                    resetPassaro(nodeAux.Info, aux);
                }
            }

            if (principal.Rec1.IntersectsWith(gato2.Rec1))
            {
                gato2.Rec1 = new Rectangle(650, 18, gato2.Rec1.Width, gato2.Rec1.Height);
                principal.Vidas -= 1;
                
                if (fila.Vazia() != true)
                {
                    nodeAux = fila.Remove();
                    nodeAux.Info.NaFila = false;
                    if (nodeAux.Info == p1)
                        aux = recP1;
                    if (nodeAux.Info == p2)
                        aux = recP2;
                    if (nodeAux.Info == p3)
                        aux = recP3;
                    if (nodeAux.Info == p4)
                        aux = recP4;
                    if (nodeAux.Info == p5)
                        aux = recP5;

                    resetPassaro(nodeAux.Info, aux);
                }
            }

            if (principal.Rec1.IntersectsWith(gato3.Rec1))
            {
                gato3.Rec1 = new Rectangle(650, 520, gato3.Rec1.Width, gato3.Rec1.Height);
                principal.Vidas -= 1;
                
                if (fila.Vazia() != true)
                {
                    nodeAux = fila.Remove();
                    nodeAux.Info.NaFila = false;
                    if (nodeAux.Info == p1)
                        aux = recP1;
                    if (nodeAux.Info == p2)
                        aux = recP2;
                    if (nodeAux.Info == p3)
                        aux = recP3;
                    if (nodeAux.Info == p4)
                        aux = recP4;
                    if (nodeAux.Info == p5)
                        aux = recP5;

                    resetPassaro(nodeAux.Info, aux);
                }
            }

            // NaFila stops a bird being added again on later ticks while it still overlaps the
            // player, so each bird is in the queue at most once.
            if (principal.Rec1.IntersectsWith(p1.Rec1) && p1.NaFila == false)
            {
                p1.NaFila = true;
                fila.InsereFinal(p1);
            }

            if (principal.Rec1.IntersectsWith(p2.Rec1) && p2.NaFila == false)
            {
                p2.NaFila = true;
                fila.InsereFinal(p2);
            }

            if (principal.Rec1.IntersectsWith(p3.Rec1) && p3.NaFila == false)
            {
                p3.NaFila = true;
                fila.InsereFinal(p3);
            }

            if (principal.Rec1.IntersectsWith(p4.Rec1) && p4.NaFila == false)
            {
                p4.NaFila = true;
                fila.InsereFinal(p4);
            }

            if (principal.Rec1.IntersectsWith(p5.Rec1) && p5.NaFila == false)
            {
                p5.NaFila = true;
                fila.InsereFinal(p5);
            }

            // Deliveries require a non-empty queue because each check reads fila.Primeiro. A
            // basket scores only when its own bird heads the queue. Example: after picking up p1
            // and then p2, p2's basket gives nothing until p1 is delivered.
            if (fila.Vazia() != true)
            {
                if (principal.Rec1.IntersectsWith(cesto1))
                {
                    if (fila.Primeiro.Info.Equals(p1))
                    {
                        resetPassaro(p1, recP1);
                        p1.NaFila = false;
                        nodeAux = fila.Remove();
                        pontos++;
                    }
                }

                if (principal.Rec1.IntersectsWith(cesto2))
                {
                    if (fila.Primeiro.Info.Equals(p2))
                    {
                        resetPassaro(p2, recP2);
                        p2.NaFila = false;
                        nodeAux = fila.Remove();
                        pontos++;
                    }
                }

                if (principal.Rec1.IntersectsWith(cesto3))
                {
                    if (fila.Primeiro.Info.Equals(p3))
                    {
                        resetPassaro(p3, recP3);
                        p3.NaFila = false;
                        nodeAux = fila.Remove();
                        pontos++;
                    }
                }

                if (principal.Rec1.IntersectsWith(cesto4))
                {
                    if (fila.Primeiro.Info.Equals(p4))
                    {
                        resetPassaro(p4, recP4);
                        p4.NaFila = false;
                        nodeAux = fila.Remove();
                        pontos++;
                    }
                }

                if (principal.Rec1.IntersectsWith(cesto5))
                {
                    if (fila.Primeiro.Info.Equals(p5))
                    {
                        resetPassaro(p5, recP5);
                        p5.NaFila = false;
                        nodeAux = fila.Remove();
                        pontos++;
                    }
                }
            }
        }

        /// <summary>
        /// aux1 to aux4 are the player's rectangle shifted one step right, left, down and up. Any
        /// shift that overlaps this wall clears that direction's flag. Flags only go false here, so
        /// after all sixteen walls a flag is true only if no wall blocks that step.
        /// </summary>
        private void PAndarAux(Rectangle aux1, Rectangle aux2, Rectangle aux3, Rectangle aux4, Rectangle parede)
        {
            if (aux3.IntersectsWith(parede))
                pAndarB = false;
            if (aux4.IntersectsWith(parede))
                pAndarC = false;
            if (aux1.IntersectsWith(parede))
                pAndarD = false;
            if (aux2.IntersectsWith(parede))
                pAndarE = false;

        }

        private void PAndar()
        {
            // Example with a Vel of 5 and width 34: a player at X 667 gives aux1 from 672 to 706,
            // past parede7's left edge at 705, which blocks the right step if their Y ranges
            // overlap. At X 666, aux1 ends exactly at 705, and touching edges do not count as
            // intersecting, so the step is allowed.
            Rectangle aux1 = new Rectangle(principal.Rec1.X + principal.Vel, principal.Rec1.Y, principal.Rec1.Width, principal.Rec1.Height);
            Rectangle aux2 = new Rectangle(principal.Rec1.X - principal.Vel, principal.Rec1.Y, principal.Rec1.Width, principal.Rec1.Height);
            Rectangle aux3 = new Rectangle(principal.Rec1.X, principal.Rec1.Y + principal.Vel, principal.Rec1.Width, principal.Rec1.Height);
            Rectangle aux4 = new Rectangle(principal.Rec1.X, principal.Rec1.Y - principal.Vel, principal.Rec1.Width, principal.Rec1.Height);

            // Reset each tick, so a direction that the last move freed becomes available again.
            pAndarC = true;
            pAndarE = true;
            pAndarB = true;
            pAndarD = true;

            PAndarAux(aux1, aux2, aux3, aux4, parede1);
            PAndarAux(aux1, aux2, aux3, aux4, parede2);
            PAndarAux(aux1, aux2, aux3, aux4, parede3);
            PAndarAux(aux1, aux2, aux3, aux4, parede4);
            PAndarAux(aux1, aux2, aux3, aux4, parede5);
            PAndarAux(aux1, aux2, aux3, aux4, parede6);
            PAndarAux(aux1, aux2, aux3, aux4, parede7);
            PAndarAux(aux1, aux2, aux3, aux4, parede8);
            PAndarAux(aux1, aux2, aux3, aux4, parede9);
            PAndarAux(aux1, aux2, aux3, aux4, parede10);
            PAndarAux(aux1, aux2, aux3, aux4, parede11);
            PAndarAux(aux1, aux2, aux3, aux4, parede12);
            PAndarAux(aux1, aux2, aux3, aux4, parede13);
            PAndarAux(aux1, aux2, aux3, aux4, parede14);
            PAndarAux(aux1, aux2, aux3, aux4, parede15);
            PAndarAux(aux1, aux2, aux3, aux4, parede16);

        }

        private void GAndarAux(Rectangle aux1, Rectangle aux2, Rectangle aux3, Rectangle aux4, Rectangle parede, Gato gato)
        {
            if (aux3.IntersectsWith(parede))
                gato.AndarB = false;
            if (aux4.IntersectsWith(parede))
                gato.AndarC = false;
            if (aux1.IntersectsWith(parede))
                gato.AndarD = false;
            if (aux2.IntersectsWith(parede))
                gato.AndarE = false;

        }

        /// <summary>
        /// Runs the same probe test as PAndar for one cat, writing into that cat's own flags, which
        /// perseguir reads on the next tick.
        /// </summary>
        private void GAndar(Gato gato)
        {
            Rectangle aux1 = new Rectangle(gato.Rec1.X + gato.Vel, gato.Rec1.Y, gato.Rec1.Width, gato.Rec1.Height);
            Rectangle aux2 = new Rectangle(gato.Rec1.X - gato.Vel, gato.Rec1.Y, gato.Rec1.Width, gato.Rec1.Height);
            Rectangle aux3 = new Rectangle(gato.Rec1.X, gato.Rec1.Y + gato.Vel, gato.Rec1.Width, gato.Rec1.Height);
            Rectangle aux4 = new Rectangle(gato.Rec1.X, gato.Rec1.Y - gato.Vel, gato.Rec1.Width, gato.Rec1.Height);

            gato.AndarC = true;
            gato.AndarE = true;
            gato.AndarB = true;
            gato.AndarD = true;


            GAndarAux(aux1, aux2, aux3, aux4, parede1, gato);
            GAndarAux(aux1, aux2, aux3, aux4, parede2, gato);
            GAndarAux(aux1, aux2, aux3, aux4, parede3, gato);
            GAndarAux(aux1, aux2, aux3, aux4, parede4, gato);
            GAndarAux(aux1, aux2, aux3, aux4, parede5, gato);
            GAndarAux(aux1, aux2, aux3, aux4, parede6, gato);
            GAndarAux(aux1, aux2, aux3, aux4, parede7, gato);
            GAndarAux(aux1, aux2, aux3, aux4, parede8, gato);
            GAndarAux(aux1, aux2, aux3, aux4, parede9, gato);
            GAndarAux(aux1, aux2, aux3, aux4, parede10, gato);
            GAndarAux(aux1, aux2, aux3, aux4, parede11, gato);
            GAndarAux(aux1, aux2, aux3, aux4, parede12, gato);
            GAndarAux(aux1, aux2, aux3, aux4, parede13, gato);
            GAndarAux(aux1, aux2, aux3, aux4, parede14, gato);
            GAndarAux(aux1, aux2, aux3, aux4, parede15, gato);
            GAndarAux(aux1, aux2, aux3, aux4, parede16, gato);

        }

        /// <summary>
        /// Moves the bird only. Callers clear NaFila and dequeue it themselves where needed.
        /// </summary>
        private void resetPassaro(Passaro p, Rectangle rec)
        {
            p.Rec1 = rec;

        }
    }
}
