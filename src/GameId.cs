// O jogo atual; idle e o menu principal, o valor inicial de GameManager.jogoAtual.
public enum GameId {
    idle,
    game1,
    game2,
    game3,
    game4,
    game5,
    game6
}
