/*
 * Shows a level's star count as text. Each frame it finds the first of its fifteen flags that is
 * set, reads the matching variables.starsN counter and writes the character A once per star into
 * the Text on the same object. Values 0 to 3 map to an empty string, "A", "AA" and "AAA"; any
 * other value leaves the text as it was. The flags form a strict priority chain, so each object
 * reads exactly one counter.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class MM_stars_text : MonoBehaviour
{
    /// <summary>
    /// These are selector flags, one for each counter from variables.stars1 to stars15. They are
    /// tested in the order declared here, and a flag lower in the list is ignored whenever an
    /// earlier one is also set.
    /// </summary>
    public bool one;
    public bool two;
    public bool three;
    public bool four;
    public bool five;
    public bool six;
    public bool seven;
    public bool eight;
    public bool nine;
    public bool ten;
    public bool eleven;
    public bool twelve;
    public bool thirteen;
    public bool fourteen;
    public bool fifteen;

    /// <summary>
    /// This runs every frame with no change tracking. A new value in variables.starsN shows on the
    /// next frame, and the same string is written again on every frame while the value stays the
    /// same.
    /// </summary>
    public virtual void Update()
    {
        // The else after this block means flags two to fifteen are never examined while one is
        // true. For example, with one and five both set, the text follows stars1 and stars5 has no
        // effect.
        if (this.one)
        {
            // The four tests on one counter are separate ifs rather than an else chain. They
            // compare a single value against distinct constants, so at most one of them can match
            // in a frame.
            if (variables.stars1 == 0)
            {
                this.GetComponent<Text>().text = string.Empty;
            }
            if (variables.stars1 == 1)
            {
                // Each extra star adds one more A, so the string's length equals the star count: 1
                // gives "A", 2 gives "AA" and 3 gives "AAA".
                this.GetComponent<Text>().text = "A";
            }
            if (variables.stars1 == 2)
            {
                // These are exact integer matches, with no rounding or clamping of the counter.
                this.GetComponent<Text>().text = "AA";
            }
            if (variables.stars1 == 3)
            {
                this.GetComponent<Text>().text = "AAA";
            }
        }
        else
        {
            // This is reached only when one is false. Two reads variables.stars2 with the same
            // mapping, so with stars2 at 3 the label shows "AAA".
            if (this.two)
            {
                if (variables.stars2 == 0)
                {
                    // Zero stars writes an empty string, which also replaces any text the
                    // component held from the editor.
                    this.GetComponent<Text>().text = string.Empty;
                }
                if (variables.stars2 == 1)
                {
                    this.GetComponent<Text>().text = "A";
                }
                if (variables.stars2 == 2)
                {
                    this.GetComponent<Text>().text = "AA";
                }
                if (variables.stars2 == 3)
                {
                    this.GetComponent<Text>().text = "AAA";
                }
            }
            else
            {
                // Three applies only when both one and two are false. A stars3 of 4 or of -1
                // matches none of the tests below, so the label keeps its previous text.
                if (this.three)
                {
                    if (variables.stars3 == 0)
                    {
                        this.GetComponent<Text>().text = string.Empty;
                    }
                    if (variables.stars3 == 1)
                    {
                        this.GetComponent<Text>().text = "A";
                    }
                    if (variables.stars3 == 2)
                    {
                        this.GetComponent<Text>().text = "AA";
                    }
                    if (variables.stars3 == 3)
                    {
                        this.GetComponent<Text>().text = "AAA";
                    }
                }
                else
                {
                    // Four is tested next and reads stars4. GetComponent<Text>() is looked up
                    // again on every assignment, so the Text component must sit on this same
                    // object.
                    if (this.four)
                    {
                        if (variables.stars4 == 0)
                        {
                            this.GetComponent<Text>().text = string.Empty;
                        }
                        if (variables.stars4 == 1)
                        {
                            this.GetComponent<Text>().text = "A";
                        }
                        if (variables.stars4 == 2)
                        {
                            this.GetComponent<Text>().text = "AA";
                        }
                        if (variables.stars4 == 3)
                        {
                            this.GetComponent<Text>().text = "AAA";
                        }
                    }
                    else
                    {
                        // Five reads stars5 only when flags one to four are all false. For
                        // example, a label with only five ticked and stars5 at 1 ends up showing
                        // "A".
                        if (this.five)
                        {
                            if (variables.stars5 == 0)
                            {
                                this.GetComponent<Text>().text = string.Empty;
                            }
                            if (variables.stars5 == 1)
                            {
                                this.GetComponent<Text>().text = "A";
                            }
                            if (variables.stars5 == 2)
                            {
                                this.GetComponent<Text>().text = "AA";
                            }
                            if (variables.stars5 == 3)
                            {
                                this.GetComponent<Text>().text = "AAA";
                            }
                        }
                        else
                        {
                            // Six follows the same shape with stars6. Zero writes an empty string
                            // rather than skipping the write, so a count that drops back to zero
                            // clears the stars shown earlier.
                            if (this.six)
                            {
                                if (variables.stars6 == 0)
                                {
                                    this.GetComponent<Text>().text = string.Empty;
                                }
                                if (variables.stars6 == 1)
                                {
                                    this.GetComponent<Text>().text = "A";
                                }
                                if (variables.stars6 == 2)
                                {
                                    this.GetComponent<Text>().text = "AA";
                                }
                                if (variables.stars6 == 3)
                                {
                                    this.GetComponent<Text>().text = "AAA";
                                }
                            }
                            else
                            {
                                // Seven reads stars7. If seven and twelve were both ticked, seven
                                // would win, because twelve sits further down the else chain and
                                // is never reached.
                                if (this.seven)
                                {
                                    if (variables.stars7 == 0)
                                    {
                                        // As in every branch, zero stars writes string.Empty
                                        // rather than null, so the Text holds an empty string.
                                        this.GetComponent<Text>().text = string.Empty;
                                    }
                                    if (variables.stars7 == 1)
                                    {
                                        this.GetComponent<Text>().text = "A";
                                    }
                                    if (variables.stars7 == 2)
                                    {
                                        this.GetComponent<Text>().text = "AA";
                                    }
                                    if (variables.stars7 == 3)
                                    {
                                        this.GetComponent<Text>().text = "AAA";
                                    }
                                }
                                else
                                {
                                    // Eight reads stars8 and applies the same four-way mapping.
                                    // Like every branch it only assigns text, so this component
                                    // reads the counters in variables and never writes them.
                                    if (this.eight)
                                    {
                                        if (variables.stars8 == 0)
                                        {
                                            this.GetComponent<Text>().text = string.Empty;
                                        }
                                        if (variables.stars8 == 1)
                                        {
                                            this.GetComponent<Text>().text = "A";
                                        }
                                        if (variables.stars8 == 2)
                                        {
                                            this.GetComponent<Text>().text = "AA";
                                        }
                                        if (variables.stars8 == 3)
                                        {
                                            this.GetComponent<Text>().text = "AAA";
                                        }
                                    }
                                    else
                                    {
                                        // Nine reads stars9. For a label with only nine ticked,
                                        // Update fails eight flag tests each frame before it gets
                                        // here.
                                        if (this.nine)
                                        {
                                            if (variables.stars9 == 0)
                                            {
                                                this.GetComponent<Text>().text = string.Empty;
                                            }
                                            if (variables.stars9 == 1)
                                            {
                                                this.GetComponent<Text>().text = "A";
                                            }
                                            if (variables.stars9 == 2)
                                            {
                                                this.GetComponent<Text>().text = "AA";
                                            }
                                            if (variables.stars9 == 3)
                                            {
                                                this.GetComponent<Text>().text = "AAA";
                                            }
                                        }
                                        else
                                        {
                                            // Ten reads stars10. With stars10 at 2 the text
                                            // becomes "AA", and it stays "AA" even if stars10
                                            // later moves to a value above 3.
                                            if (this.ten)
                                            {
                                                if (variables.stars10 == 0)
                                                {
                                                    this.GetComponent<Text>().text = string.Empty;
                                                }
                                                if (variables.stars10 == 1)
                                                {
                                                    this.GetComponent<Text>().text = "A";
                                                }
                                                if (variables.stars10 == 2)
                                                {
                                                    this.GetComponent<Text>().text = "AA";
                                                }
                                                if (variables.stars10 == 3)
                                                {
                                                    this.GetComponent<Text>().text = "AAA";
                                                }
                                            }
                                            else
                                            {
                                                // Eleven reads stars11 once flags one to ten are all
                                                // false, mapping 0 to 3 stars to 0 to 3 copies of A.
                                                if (this.eleven)
                                                {
                                                    if (variables.stars11 == 0)
                                                    {
                                                        // A stars11 of 0 clears the label, just as 0 does
                                                        // for every other counter.
                                                        this.GetComponent<Text>().text = string.Empty;
                                                    }
                                                    if (variables.stars11 == 1)
                                                    {
                                                        this.GetComponent<Text>().text = "A";
                                                    }
                                                    if (variables.stars11 == 2)
                                                    {
                                                        this.GetComponent<Text>().text = "AA";
                                                    }
                                                    if (variables.stars11 == 3)
                                                    {
                                                        this.GetComponent<Text>().text = "AAA";
                                                    }
                                                }
                                                else
                                                {
                                                    // Twelve reads stars12. The nesting grows one level
                                                    // deeper for each flag, but the behaviour is the
                                                    // same as a flat if-else-if chain over the fifteen
                                                    // flags.
                                                    if (this.twelve)
                                                    {
                                                        if (variables.stars12 == 0)
                                                        {
                                                            this.GetComponent<Text>().text = string.Empty;
                                                        }
                                                        if (variables.stars12 == 1)
                                                        {
                                                            this.GetComponent<Text>().text = "A";
                                                        }
                                                        if (variables.stars12 == 2)
                                                        {
                                                            this.GetComponent<Text>().text = "AA";
                                                        }
                                                        if (variables.stars12 == 3)
                                                        {
                                                            this.GetComponent<Text>().text = "AAA";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Thirteen reads stars13 with the same mapping, so a
                                                        // stars13 of 3 shows "AAA".
                                                        if (this.thirteen)
                                                        {
                                                            if (variables.stars13 == 0)
                                                            {
                                                                this.GetComponent<Text>().text = string.Empty;
                                                            }
                                                            if (variables.stars13 == 1)
                                                            {
                                                                this.GetComponent<Text>().text = "A";
                                                            }
                                                            if (variables.stars13 == 2)
                                                            {
                                                                this.GetComponent<Text>().text = "AA";
                                                            }
                                                            if (variables.stars13 == 3)
                                                            {
                                                                this.GetComponent<Text>().text = "AAA";
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Fourteen reads stars14, but only when flags one to
                                                            // thirteen are all false.
                                                            if (this.fourteen)
                                                            {
                                                                if (variables.stars14 == 0)
                                                                {
                                                                    this.GetComponent<Text>().text = string.Empty;
                                                                }
                                                                if (variables.stars14 == 1)
                                                                {
                                                                    this.GetComponent<Text>().text = "A";
                                                                }
                                                                if (variables.stars14 == 2)
                                                                {
                                                                    this.GetComponent<Text>().text = "AA";
                                                                }
                                                                if (variables.stars14 == 3)
                                                                {
                                                                    this.GetComponent<Text>().text = "AAA";
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // Fifteen is the last test and has no else. If none
                                                                // of the fifteen flags is set, Update assigns
                                                                // nothing and the Text keeps whatever it held.
                                                                if (this.fifteen)
                                                                {
                                                                    if (variables.stars15 == 0)
                                                                    {
                                                                        this.GetComponent<Text>().text = string.Empty;
                                                                    }
                                                                    if (variables.stars15 == 1)
                                                                    {
                                                                        this.GetComponent<Text>().text = "A";
                                                                    }
                                                                    if (variables.stars15 == 2)
                                                                    {
                                                                        // A stars15 of 2 gives "AA", the same result 2 gives
                                                                        // for every other counter.
                                                                        this.GetComponent<Text>().text = "AA";
                                                                    }
                                                                    if (variables.stars15 == 3)
                                                                    {
                                                                        this.GetComponent<Text>().text = "AAA";
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
