/*
 * Tests the game form by calling its private key and timer handlers through reflection and reading
 * its private fields to check positions, lives, score, labels and the bird queue. SetUp builds and
 * shows a fresh form for each test, and TearDown stops its sound player and disposes it. Helpers
 * chain these calls: PickUp puts the player on a bird and ticks, QueueTwoBirdsAndStepAway queues
 * two birds and returns the player to its start, and CatTouchesPlayer moves a cat onto the player
 * and ticks. The last test checks Fila by itself.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace CatchBird.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Instance is needed next to NonPublic; without it GetField and GetMethod find no instance
        /// members and return null.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        Form1 form;

        [SetUp]
        public void Open()
        {
            // Form1 loads "../../Resources/...", which resolves to src/Resources from src/bin/Debug.
            Environment.CurrentDirectory = Path.Combine(TestContext.CurrentContext.TestDirectory, "../../../../src/bin/Debug");
            // The form is built only after the directory change, so its relative resource paths
            // resolve against the new directory.
            form = new Form1();
            form.Show();
        }

        [TearDown]
        public void Close()
        {
            Get<System.Media.SoundPlayer>("sound").Stop();
            form.Dispose();
        }

        /// <summary>
        /// An unknown field name makes GetField return null, so GetValue throws; a wrong T makes
        /// the cast throw.
        /// </summary>
        T Get<T>(string name) { return (T)typeof(Form1).GetField(name, Private).GetValue(form); }
        /// <summary>
        /// The form is passed as sender and args as the event args, matching the handlers' (object,
        /// EventArgs) parameters; exceptions from a handler come back wrapped in
        /// TargetInvocationException.
        /// </summary>
        void Call(string name, object args) { typeof(Form1).GetMethod(name, Private).Invoke(form, new[] { form, args }); }
        void Key(Keys key) { Call("Form1_KeyDown", new KeyEventArgs(key)); }
        void Tick() { Call("timer1_Tick", EventArgs.Empty); }

        Personagem Player { get { return Get<Personagem>("principal"); } }
        Fila Queue { get { return Get<Fila>("fila"); } }
        /// <summary>
        /// 34 by 33 matches the player's size at the start position.
        /// </summary>
        void MovePlayer(int x, int y) { Player.Rec1 = new Rectangle(x, y, 34, 33); }

        // Puts the player on a bird's home and lets a tick pick it up.
        void PickUp(string bird)
        {
            // Copying the whole rectangle makes the player overlap the bird fully, so the next
            // tick counts the touch.
            Player.Rec1 = Get<Passaro>(bird).Rec1;
            Tick();
        }

        // Starts a round, queues p2 then p5, and leaves the player at its start, clear of both.
        void QueueTwoBirdsAndStepAway()
        {
            Key(Keys.Enter);
            PickUp("p2");
            PickUp("p5");
            // 370,320 is the player's start position.
            MovePlayer(370, 320);
        }

        void CatTouchesPlayer()
        {
            Get<Gato>("gato3").Rec1 = Player.Rec1;
            Tick();
        }

        [Test]
        public void StartsWaitingForEnterWithMovementKeysIgnored()
        {
            Assert.AreEqual("Pressione Enter para jogar", Get<Label>("label1").Text);
            Assert.IsTrue(Get<Label>("label1").Visible);
            // The timer is still off, so the WASD presses below must leave the player where it
            // started.
            Assert.IsFalse(Get<Timer>("timer1").Enabled);
            foreach (Keys key in new[] { Keys.W, Keys.A, Keys.S, Keys.D })
                Key(key);
            Assert.AreEqual(new Rectangle(370, 320, 34, 33), Player.Rec1);
        }

        [Test]
        public void EnterStartsARoundFromTheHomePositions()
        {
            // Each value is moved off its home so that Enter's reset can be seen.
            MovePlayer(100, 100);
            Player.Vidas = 1;
            Get<Gato>("gato2").Rec1 = new Rectangle(300, 300, 34, 33);
            Get<Passaro>("p3").Rec1 = new Rectangle(300, 300, 34, 33);

            Key(Keys.Enter);

            Assert.IsTrue(Get<Timer>("timer1").Enabled);
            Assert.IsFalse(Get<Label>("label1").Visible);
            Assert.AreEqual(3, Player.Vidas);
            Assert.AreEqual(new Rectangle(370, 320, 34, 33), Player.Rec1);
            Assert.AreEqual(new Point(650, 18), Get<Gato>("gato2").Rec1.Location);
            Assert.AreEqual(new Point(20, 540), Get<Passaro>("p3").Rec1.Location);
        }

        [Test]
        public void KeysMoveThePlayerUntilAWallBlocksTheStep()
        {
            Key(Keys.Enter);
            Tick();
            Key(Keys.W);
            // Each key moves the player 5 pixels: W takes y from 320 to 315, A takes x from 370 to
            // 365, and S then D bring it back to 370,320.
            Assert.AreEqual(new Point(370, 315), Player.Rec1.Location);
            Key(Keys.A);
            Assert.AreEqual(new Point(365, 315), Player.Rec1.Location);
            Key(Keys.S);
            Key(Keys.D);
            Assert.AreEqual(new Point(370, 320), Player.Rec1.Location);

            // parede3 covers x 0 to 20: one step left from x 22 would enter it.
            MovePlayer(22, 280);
            Tick();
            Key(Keys.A);
            Assert.AreEqual(22, Player.Rec1.X);
        }

        [Test]
        public void CatsStepTowardThePlayerAndStopAtWalls()
        {
            Key(Keys.Enter);
            Tick();
            // Cats move 2 pixels per axis each tick: gato2 goes from its home 650,18 to 648,20,
            // toward the player at 370,320.
            Assert.AreEqual(new Point(22, 20), Get<Gato>("gato1").Rec1.Location);
            Assert.AreEqual(new Point(648, 20), Get<Gato>("gato2").Rec1.Location);

            // parede5 starts at x 60; the player waits behind it at the cat's height.
            Gato cat = Get<Gato>("gato1");
            cat.Rec1 = new Rectangle(24, 100, 34, 33);
            MovePlayer(100, 100);
            for (int i = 0; i < 5; i++)
                Tick();
            // The cat's right edge is at x + 34, so from x 24 it reaches 26, where the edge meets
            // parede5 at 60. Another step would overlap the wall. It never moves up or down
            // because its y already equals the player's.
            Assert.AreEqual(new Point(26, 100), cat.Rec1.Location);
        }

        [Test]
        public void ACatTouchCostsALifeAndSendsTheHeadBirdHome()
        {
            QueueTwoBirdsAndStepAway();
            CatTouchesPlayer();

            Assert.AreEqual(2, Player.Vidas);
            // The cat that touched the player is sent back to 650,520.
            Assert.AreEqual(new Point(650, 520), Get<Gato>("gato3").Rec1.Location);
            Assert.AreEqual(new Point(200, 20), Get<Passaro>("p2").Rec1.Location);
            Assert.IsFalse(Get<Passaro>("p2").NaFila);
            Assert.AreSame(Get<Passaro>("p5"), Queue.Primeiro.Info);
        }

        [Test]
        public void TouchedBirdsQueueInOrderAndFollowThePlayer()
        {
            QueueTwoBirdsAndStepAway();
            Assert.IsTrue(Get<Passaro>("p2").NaFila && Get<Passaro>("p5").NaFila);
            Assert.AreSame(Get<Passaro>("p2"), Queue.Primeiro.Info);
            Assert.AreSame(Get<Passaro>("p5"), Queue.Ultimo.Info);

            Tick();
            // p2 was picked up at its home, 200,20, so one tick moved it 10 right and 5 down.
            Assert.AreEqual(new Point(210, 25), Get<Passaro>("p2").Rec1.Location);
            Assert.AreEqual(new Point(725, 25), Get<Passaro>("p5").Rec1.Location);
        }

        [Test]
        public void OnlyTheHeadBirdScoresAtItsOwnBasket()
        {
            Key(Keys.Enter);
            PickUp("p2");
            PickUp("p1");

            // At this spot the head bird p2 doesn't score, so the score stays 0 and p1 stays
            // queued.
            MovePlayer(198, 115);
            Tick();
            Assert.AreEqual(0, Get<int>("pontos"));
            Assert.IsTrue(Get<Passaro>("p1").NaFila);

            // This is p2's basket. Scoring adds a point, updates label2, sends p2 home and makes
            // p1 the head.
            MovePlayer(365, 265);
            Tick();
            Assert.AreEqual(1, Get<int>("pontos"));
            Assert.AreEqual("Pontos: 1", Get<Label>("label2").Text);
            Assert.AreEqual(new Point(200, 20), Get<Passaro>("p2").Rec1.Location);
            Assert.IsFalse(Get<Passaro>("p2").NaFila);
            Assert.AreSame(Get<Passaro>("p1"), Queue.Primeiro.Info);
        }

        [Test]
        public void LifeIconsShowTheLivesLeft()
        {
            Player.Vidas = 2;
            // Mono's DrawToBitmap draws the client area from the bitmap's origin.
            Bitmap shot = new Bitmap(form.ClientSize.Width, form.ClientSize.Height);
            form.DrawToBitmap(shot, new Rectangle(Point.Empty, form.ClientSize));
            // Samples the pixel 16 to the right of an icon's x at row 36. With 2 lives the icon at
            // 700 is empty and those at 650 and 600 are full.
            Func<int, Color> icon = x => shot.GetPixel(x + 16, 36);
            // The top-left pixel of each icon file is the reference color. The relative path works
            // because SetUp changed the directory.
            Color full = new Bitmap("../../Resources/vidaC.png").GetPixel(0, 0);
            Color empty = new Bitmap("../../Resources/vidaV.png").GetPixel(0, 0);

            Assert.AreEqual(empty.ToArgb(), icon(700).ToArgb());
            Assert.AreEqual(full.ToArgb(), icon(650).ToArgb());
            Assert.AreEqual(full.ToArgb(), icon(600).ToArgb());
        }

        [Test]
        public void LosingTheLastLifeEndsTheRoundAndEnterRestartsIt()
        {
            QueueTwoBirdsAndStepAway();
            // With one life left, the next touch ends the round.
            Player.Vidas = 1;
            CatTouchesPlayer();

            StringAssert.StartsWith("Você Perdeu todas as vidas.", Get<Label>("label1").Text);
            // Losing resets the score, empties the queue, clears each bird's NaFila flag and stops
            // the timer.
            Assert.AreEqual(0, Get<int>("pontos"));
            Assert.IsTrue(Queue.Vazia());
            Assert.IsFalse(Get<Passaro>("p2").NaFila || Get<Passaro>("p5").NaFila);
            Assert.IsFalse(Get<Timer>("timer1").Enabled);

            Key(Keys.Enter);
            Assert.AreEqual(3, Player.Vidas);
            Assert.IsTrue(Get<Timer>("timer1").Enabled);
        }

        [Test]
        public void FilaIsFirstInFirstOut()
        {
            Fila fila = new Fila();
            Passaro first = new Passaro(), second = new Passaro();
            fila.InsereFinal(first);
            fila.InsereFinal(second);

            // Remove returns the head node, whose Info is the first bird inserted.
            Assert.AreSame(first, fila.Remove().Info);
            Assert.AreSame(second, fila.Ultimo.Info);
            Assert.AreSame(second, fila.Remove().Info);
            Assert.IsNull(fila.Ultimo);
            // After the last removal Ultimo is null, and Remove on an empty queue returns null.
            Assert.IsNull(fila.Remove());

            fila.InsereFinal(first);
            fila.InsereFinal(second);
            fila.destroi();
            Assert.IsTrue(fila.Vazia());
        }
    }
}
