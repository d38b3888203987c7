/*
 * Runs a hazard that flips between red and blue on a timer, starting from a random colour and a
 * random first delay under one second. Each physics step shows the remaining time, passes the
 * colour to the Animator, then applies the colour. The collider is solid and opaque only while its
 * colour matches the global UIManager.isRed; otherwise it is disabled and faded to 0.4 alpha.
 * Start must run first, because it caches the components that FixedUpdate uses.
 */
using UnityEngine;
using UnityEngine.UI;

public class metabolic_Sprike : MonoBehaviour
{
    SpriteRenderer sprite;
    Collider2D coll;
    Animator anim;
    public bool alphaEqualsOne;
    public bool isNormal;
    public bool selfIsred;
    public Sprite red;
    public Sprite blue;
    public float changeTime;
    float residueTime;
    public Text changeTimeText;
    // Start is called before the first frame update
    void Start()
    {
        // A random first delay puts copies out of phase; after the first flip, changeTime is used.
        residueTime = Random.Range(0f, 1f);
        if (Random.Range(0f, 10f) > 5f)
        {
            selfIsred = true;
        }
        else
        {
            selfIsred = false;
        }
        sprite = GetComponent<SpriteRenderer>();
        coll = GetComponent<Collider2D>();
        anim = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
    }
    void FixedUpdate()
    {
        changeTimeText.text = residueTime.ToString("F1");
        anim.SetBool("isBEblue", !selfIsred);
        switchColor();
        // The countdown happens after switchColor, so with residueTime 0.01 and a step of 0.02 the
        // flip comes one step later, at -0.01.
        residueTime -= Time.fixedDeltaTime;
    }
    void switchColor()
    {
        if (residueTime < 0)
        {
            //切换
            selfIsred = !selfIsred;
            residueTime = changeTime;
        }
        if (selfIsred)//self is red
        {
            sprite.sprite = red;
            if (UIManager.isRed)
            {
                coll.enabled = true;
                // Only the alpha changes; the material's current RGB is kept.
                sprite.material.SetColor("_Color", new Color(sprite.material.color.r, sprite.material.color.g, sprite.material.color.b, 1));
            }
            else
            {
                coll.enabled = false;
                sprite.material.SetColor("_Color", new Color(sprite.material.color.r, sprite.material.color.g, sprite.material.color.b, 0.4f));

            }

        }
        else//self is blue
        {
            sprite.sprite = blue;
            if (!UIManager.isRed)
            {
                coll.enabled = true;
                sprite.material.SetColor("_Color", new Color(sprite.material.color.r, sprite.material.color.g, sprite.material.color.b, 1));
            }
            else
            {
                coll.enabled = false;
                sprite.material.SetColor("_Color", new Color(sprite.material.color.r, sprite.material.color.g, sprite.material.color.b, 0.4f));
            }
        }
    }
}
