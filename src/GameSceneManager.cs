/*
 * The scene manager: placed on a GameObject of every scene, it registers one instance of each
 * controller in GameManager.Container on Awake, before any view resolves one in its Start.
 */
using UnityEngine;

public class GameSceneManager : MonoBehaviour
{
    /// <summary>
    /// AddComponent sends Awake immediately, so every controller is registered while the GameObject
    /// is being set up. That is before FrameLoop.Run sends the first Start to anything.
    /// </summary>
    void Awake()
    {
        // Register infers T from the argument's static type, which is the concrete controller
        // class, so each controller lands under its own key and the order of these calls does not
        // matter. Because the container is static, an Awake on a second scene manager overwrites
        // every entry with fresh instances, while references resolved earlier keep the old ones.
        GameManager.Container.Register(new AutoCharacterController());
        GameManager.Container.Register(new BombController());
        GameManager.Container.Register(new BossController());
        GameManager.Container.Register(new BulletController());
        GameManager.Container.Register(new CharacterController());
        GameManager.Container.Register(new EnemyController());
        GameManager.Container.Register(new EnemySkillController());
        GameManager.Container.Register(new GunController());
        GameManager.Container.Register(new MainMenuController());
        GameManager.Container.Register(new MapMenuController());
        GameManager.Container.Register(new PlaySystemGameController());
        GameManager.Container.Register(new PlaySystemLevelManagerController());
        GameManager.Container.Register(new PlaySystemTutorialFirstArmyController());
        GameManager.Container.Register(new PlayerController());
        GameManager.Container.Register(new PrizesController());
        GameManager.Container.Register(new RPGBulletController());
        GameManager.Container.Register(new RPGGunController());
        GameManager.Container.Register(new RocketController());
        GameManager.Container.Register(new SkillsController());
        GameManager.Container.Register(new SpawnWaveController());
        GameManager.Container.Register(new StopTimeController());
        GameManager.Container.Register(new TeamInfoController());
        GameManager.Container.Register(new TombStoneController());
        GameManager.Container.Register(new TutorialController());
        // A controller left out of this list makes Resolve throw KeyNotFoundException rather than
        // return null.
        GameManager.Container.Register(new UpgradeController());
    }
}
