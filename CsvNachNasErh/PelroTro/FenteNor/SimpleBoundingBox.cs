/*
 * Holds an axis-aligned rectangle given by a lower-left and an upper-right SimplePoint. The
 * constructor rejects corners that are in the wrong order, and Overlaps tests whether two such
 * rectangles share any point. The nested NUnit fixture builds a fixed box from (1,2) to (4,5). It
 * checks construction, the two rejection cases, one overlapping second box and four disjoint ones.
 */
namespace PelroTro.FenteNor
{
    using System;

    using NUnit.Framework;

    public sealed class SimpleBoundingBox
    {
        private SimplePoint _LowerLeftCorner;

        private SimplePoint _UpperRightCorner;

        /// <summary>
        /// Equal coordinates pass, because only a strictly larger lower value throws, so a point
        /// can be wrapped as a box of zero width and height. Rechts is checked before Hoch, so when
        /// both are wrong the message names Rechts. The values in the messages are formatted with
        /// three decimals.
        /// </summary>
        public SimpleBoundingBox(SimplePoint LowerLeftCorner, SimplePoint UpperRightCorner)
        {
            if (LowerLeftCorner.Rechts > UpperRightCorner.Rechts)
            {
                throw new ArgumentException("Linker Rechtswert (" + LowerLeftCorner.Rechts.ToString("F3") + ") größer als rechter Rechtswert: " + UpperRightCorner.Rechts.ToString("F3"));
            }

            if (LowerLeftCorner.Hoch > UpperRightCorner.Hoch)
            {
                throw new ArgumentException("Unterer Hochwert (" + LowerLeftCorner.Hoch.ToString("F3") + ") größer als oberer Hochwert: " + UpperRightCorner.Hoch.ToString("F3"));
            }

            this.LowerLeftCorner = LowerLeftCorner;
            this.UpperRightCorner = UpperRightCorner;
        }

        public SimplePoint LowerLeftCorner
        {
            get
            {
                return _LowerLeftCorner;
            }
            // Unlike the constructor, this setter does not compare the new corner against the
            // other corner.
            set
            {
                _LowerLeftCorner = value;
            }
        }

        public SimplePoint UpperRightCorner
        {
            get
            {
                return _UpperRightCorner;
            }
            set
            {
                _UpperRightCorner = value;
            }
        }

        /// <summary>
        /// Testet, ob Rechtecke überlappen
        /// </summary>
        /// <param name="boundingBox">anderes Rechteck</param>
        /// <returns>
        /// True wenn Überlappung
        /// False wenn keine Überlappung
        /// </returns>
        public Boolean Overlaps(SimpleBoundingBox boundingBox)
        {
            // Each test rules out one side on which the other box lies wholly outside, and any of
            // the four returns false. The comparisons are strict, so boxes that only touch still
            // count as overlapping. For example, (1,2)-(4,5) and (4,2)-(6,5) pass all four checks
            // and give true.
            if (LowerLeftCorner.Rechts > boundingBox.UpperRightCorner.Rechts)
            {
                return false;
            }

            if (UpperRightCorner.Hoch < boundingBox.LowerLeftCorner.Hoch)
            {
                return false;
            }

            if (UpperRightCorner.Rechts < boundingBox.LowerLeftCorner.Rechts)
            {
                return false;
            }

            if (LowerLeftCorner.Hoch > boundingBox.UpperRightCorner.Hoch)
            {
                return false;
            }

            // Reached only when the other box reaches into this one on both axes.
            return true;
        }

        [TestFixture]
        public sealed class SimpleBoundingBoxTests : AssertionHelper
        {
            private SimpleBoundingBox SimpleBoundingBox;

            private SimpleBoundingBox SimpleBoundingBox2;

            public void Init()
            {
                 SimpleBoundingBox = new SimpleBoundingBox(new SimplePoint(1,2),new SimplePoint(4,5));
            }

            public void Init_WrongParameter()
            {
                 // Left Rechts 5 exceeds right Rechts 4, so the constructor throws on its first
                 // check.
                 SimpleBoundingBox = new SimpleBoundingBox(new SimplePoint(5,2),new SimplePoint(4,5));
            }

            public void Init_WrongParameter2()
            {
                 // Lower Hoch 6 exceeds upper Hoch 5, so the constructor throws on its second
                 // check.
                 SimpleBoundingBox = new SimpleBoundingBox(new SimplePoint(1,6),new SimplePoint(4,5));
            }

            public void Init_Inner1()
            {
                 SimpleBoundingBox2 = new SimpleBoundingBox(new SimplePoint(1.1,2.1),new SimplePoint(3.9,4.9));
            }

            public void Init_OuterLeft()
            {
                 // The right edge 0.9 lies left of the first box's left edge 1, so Overlaps
                 // returns false at its first check.
                 SimpleBoundingBox2 = new SimpleBoundingBox(new SimplePoint(-1.1,2.1),new SimplePoint(.9,4.9));
            }

            public void Init_OuterAbove()
            {
                 // The lower edge 6 lies above the first box's top 5, so Overlaps returns false at
                 // its second check.
                 SimpleBoundingBox2 = new SimpleBoundingBox(new SimplePoint(1.1,6),new SimplePoint(3.9,7.9));
            }

            public void Init_OuterRight()
            {
                 // The left edge 4.1 lies right of the first box's right edge 4, so Overlaps
                 // returns false at its third check.
                 SimpleBoundingBox2 = new SimpleBoundingBox(new SimplePoint(4.1,2.1),new SimplePoint(5.9,4.9));
            }

            public void Init_OuterBelow()
            {
                 // The top 0.9 lies below the first box's bottom 2, so Overlaps returns false at
                 // its fourth check.
                 SimpleBoundingBox2 = new SimpleBoundingBox(new SimplePoint(1.1,0.1),new SimplePoint(3.9,0.9));
            }

            [Test]
            public void ArgumentException_1()
            {
                // Assert.Throws needs a delegate, so the construction is wrapped in a private
                // method.
                Assert.Throws<ArgumentException>(_ArgumentException_1);
            }

            private void _ArgumentException_1()
            {
                Init_WrongParameter();
            }

            [Test]
            public void ArgumentException_2()
            {
                Assert.Throws<ArgumentException>(_ArgumentException_2);
            }

            private void _ArgumentException_2()
            {
                Init_WrongParameter2();
            }

            [Test]
            public void Init_1()
            {
                Init();
                Expect(this.SimpleBoundingBox.LowerLeftCorner.Rechts,Is.EqualTo(1));
            }

            [Test]
            public void Init_2()
            {
                Init();
                Expect(this.SimpleBoundingBox.LowerLeftCorner.Hoch,Is.EqualTo(2));
            }

            [Test]
            public void Init_4()
            {
                Init();
                Expect(this.SimpleBoundingBox.UpperRightCorner.Rechts,Is.EqualTo(4));
            }

            [Test]
            public void Init_5()
            {
                Init();
                Expect(this.SimpleBoundingBox.UpperRightCorner.Hoch,Is.EqualTo(5));
            }

            [Test]
            public void Overlap_Inner1()
            {
                Init();
                Init_Inner1();
                Expect(this.SimpleBoundingBox.Overlaps(SimpleBoundingBox2),Is.EqualTo(true));
            }

            [Test]
            public void Overlap_OuterLeft()
            {
                Init();
                Init_OuterLeft();
                Expect(this.SimpleBoundingBox.Overlaps(SimpleBoundingBox2),Is.EqualTo(false));
            }

            [Test]
            public void Overlap_OuterAbove()
            {
                Init();
                Init_OuterAbove();
                Expect(this.SimpleBoundingBox.Overlaps(SimpleBoundingBox2),Is.EqualTo(false));
            }

            [Test]
            public void Overlap_OuterRight()
            {
                Init();
                Init_OuterRight();
                Expect(this.SimpleBoundingBox.Overlaps(SimpleBoundingBox2),Is.EqualTo(false));
            }

            [Test]
            public void Overlap_OuterBelow()
            {
                Init();
                Init_OuterBelow();
                Expect(this.SimpleBoundingBox.Overlaps(SimpleBoundingBox2),Is.EqualTo(false));
            }
        }
    }
}
