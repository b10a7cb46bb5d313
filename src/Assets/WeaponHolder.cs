using UnityEngine;

public class WeaponHolder : MonoBehaviour
{
    public GameObject weaponHandMain;
    public GameObject weaponHandSecondary;
    GameObject weapon;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    public void SetWeapon(GameObject newWeapon)
    {
        // Passing the current weapon again keeps it instead of destroying it.
        if (weapon != null && weapon != newWeapon)
            Destroy(weapon);
        weapon = newWeapon;
        // SetParent keeps the world position by default.
        weapon.transform.SetParent(weaponHandMain.transform);
    }

    // Update is called once per frame
    void Update()
    {
    }
}
