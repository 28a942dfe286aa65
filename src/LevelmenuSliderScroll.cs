/*
 * Picks one of fifteen level thumbnails from a scrollbar position and eases it forward and larger
 * while easing the rest back to rest. OnLevelMenuSliderScroll reads the scrollbar value, maps it
 * to an index through fixed bands, and hands that index to EaseThumbnails, which walks
 * PPs.TOTAL_LEVEL thumbnails. Each call moves values only part of the way, so the effect builds up
 * over repeated calls. levelThumbnails needs at least PPs.TOTAL_LEVEL entries.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class LevelmenuSliderScroll : MonoBehaviour
{
    public Scrollbar myScrollBar;
  
    
    public List<Image> levelThumbnails;
    float scrollVal;



    // Start is called before the first frame update
    void Start()
    {
        
    }
  

 
    /// <summary>
    /// Each call moves every transform 10% of the remaining distance toward its target, so scale
    /// going from 1.0 toward 1.2 reads 1.02, then 1.038. Local x and y are kept; only z and scale
    /// are eased.
    /// </summary>
    void EaseThumbnails(int chosen)
    {
        for (int i = 0; i < PPs.TOTAL_LEVEL; i++)
        {
            Transform mytransform = levelThumbnails[i].transform;
            if (i == chosen)
            {
                // The chosen thumbnail heads to local z -1 and scale 1.2, the others back to z 0
                // and scale 1.
                mytransform.localPosition = Vector3.Lerp(mytransform.localPosition, new Vector3(mytransform.localPosition.x, mytransform.localPosition.y, -1), 0.1f);
                mytransform.localScale = Vector2.Lerp(mytransform.localScale, new Vector2(1.2f,1.2f), 0.1f);
            }
            else
            {
                mytransform.localPosition = Vector3.Lerp(mytransform.localPosition, new Vector3(mytransform.localPosition.x, mytransform.localPosition.y, 0), 0.1f);
                mytransform.localScale = Vector2.Lerp(mytransform.localScale, new Vector2(1f, 1f), 0.1f);
            }
        }

    }

    public void OnLevelMenuSliderScroll() {

        // Stored in a field but read only within this method.
        scrollVal = myScrollBar.value;


        // Bands are 0.067 wide: a value of 0.5 lies in [0.469, 0.536) and selects index 7. The
        // last band includes 1, and a value outside 0 to 1 selects nothing.
        if (scrollVal >= 0 && scrollVal  < .067f)
        {
            EaseThumbnails(0);
        }
        else if (scrollVal >= .067f && scrollVal < .134f)
        {
            EaseThumbnails(1);
        }
        else if (scrollVal >= .134f && scrollVal < .201f)
        {
            EaseThumbnails(2);
        }
        else if (scrollVal >= .201f && scrollVal < .268f)
        {
            EaseThumbnails(3);
        }
        else if (scrollVal >= .268f && scrollVal < .335f)
        {
            EaseThumbnails(4);
        }
        else if (scrollVal >= .335f && scrollVal < .402f)
        {
            EaseThumbnails(5);
        }
        else if (scrollVal >= .402f && scrollVal < .469f)
        {
            EaseThumbnails(6);
        }
        else if (scrollVal >= .469f && scrollVal < .536f)
        {
            EaseThumbnails(7);
        }
        else if (scrollVal >= .536f && scrollVal < .603f)
        {
            EaseThumbnails(8);
        }
        else if (scrollVal >= .603f && scrollVal < .670f)
        {
            EaseThumbnails(9);
        }
        else if (scrollVal >= .670f && scrollVal < .737f)
        {
            EaseThumbnails(10);
        }
        else if (scrollVal >= .737f && scrollVal < .804f)
        {
            EaseThumbnails(11);
        }
        else if (scrollVal >= .804f && scrollVal < .871f)
        {
            EaseThumbnails(12);
        }
        else if (scrollVal >= .871f && scrollVal < .938f)
        {
            EaseThumbnails(13);
        }
        else if (scrollVal >= .938f && scrollVal <= 1f)
        {
            EaseThumbnails(14);
        }
    }


 
    
}
