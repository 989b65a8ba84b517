/*
 * Shows the mission target count, such as "3 Animals" or "1 Human", then fades the panel out:
 * Start sets the text and schedules a flag five seconds later, and Update clears that flag and
 * starts a six-second fade of the CanvasGroup alpha to zero.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class MissionObjectiveController : MonoBehaviour
{
    public Text mission_objective_text;

    private bool startFade;

    // Start is called before the first frame update
    private void Start()
    {
        // Any level type other than animal killing counts humans, and only a count of exactly 1
        // takes the singular noun.
        if (Constants.currentLevelType.Equals(Constants.LevelType.ANIMAL_KILLING))
        {
            if (Variables.currentMissionCount == 1)
            {
                mission_objective_text.text = Variables.currentMissionCount.ToString() + " Animal";
            }
            else
            {
                mission_objective_text.text = Variables.currentMissionCount.ToString() + " Animals";
            }
        } else
        {
            if (Variables.currentMissionCount == 1)
            {
                mission_objective_text.text = Variables.currentMissionCount.ToString() + " Human";
            }
            else
            {
                mission_objective_text.text = Variables.currentMissionCount.ToString() + " Humans";
            }
        }

        Invoke("setStartFade", 5f);
    }

    // Update is called once per frame
    private void Update()
    {
        if (startFade)
        {
            StartCoroutine(FadeTo(0.0f, 6f));
            // Clearing the flag at once keeps later frames from starting more fade coroutines.
            startFade = false;
        }
    }

    private void setStartFade()
    {
        startFade = true;
    }

    // Fades the canvas group's alpha towards the given value.
    private IEnumerator FadeTo(float aValue, float aTime)
    {
        var alpha = GetComponent<CanvasGroup>().alpha;
        // At 60 frames per second with aTime 6, t grows by about 0.0028 per frame, so the fade
        // spans about 360 frames.
        for (float t = 0.0f; t < 1.0f; t += Time.deltaTime / aTime)
        {
            GetComponent<CanvasGroup>().alpha = Mathf.Lerp(alpha, aValue, t);

            yield return null;
        }
    }
}
