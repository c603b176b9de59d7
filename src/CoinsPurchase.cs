/*
 * Offers one public parameterless method per gold pack. Each method only forwards to the matching
 * purchase method on the shared Purchaser.Instance.
 */
using UnityEngine;

public class CoinsPurchase : MonoBehaviour
{
    public void Buy1500()
    {
        Purchaser.Instance.Buy1500Gold();

    }
    public void Buy4000()
    {
        Purchaser.Instance.Buy4000Gold();
    }
    public void Buy12000()
    {
        Purchaser.Instance.Buy12000Gold();
    }
    public void Buy20000()
    {
        Purchaser.Instance.Buy20000Gold();
    }
    public void Buy50000()
    {
        Purchaser.Instance.Buy50000Gold();
    }

}
