using TMPro;
using UnityEngine;

public class Scoreadd : MonoBehaviour
{
    [SerializeField]
    public TextMeshProUGUI textMeshPro;
    public int score;

    // Start is called before the first frame update
    void Start()
    {
        score = 0;
        textMeshPro = GetComponentInChildren<TextMeshProUGUI>();
    }

    // Update is called once per frame
    void Update()
    {
        // The text keeps its scene value until the first point, since zero is never written here.
        if (score != 0) {
            UpdateScoreText();
        }
    }

    public void UpdateScoreText() {
        if (textMeshPro != null) {
            textMeshPro.text = score.ToString();
        }
    } 

    public void AddToScore() {
        score++;
        UpdateScoreText();
    }
}
